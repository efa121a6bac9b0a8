/*
 * Supplies the choices for a property-grid drop-down of damper types, reading them from an XML
 * file each time the grid asks. The class is both the XmlSerializer root that holds the
 * Amortecedor entries and the StringConverter the grid calls. GetStandardValues calls GetList,
 * which loads a fresh Amortecedores through FacadeConverter and filters the entries by the shared
 * static fan type.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Vortex.Entidade
{
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "PropriedadesVentiladores")]
    public class Amortecedores : StringConverter
    {
        private System.Collections.Generic.List<Amortecedor> listAmortecedor;
        /// <summary>
        /// This field is static, so one value is shared by every instance, including the one the
        /// grid creates. Set it before the list opens, or the enum's default value decides the
        /// filter.
        /// </summary>
        private static TipoVentilador tipoVentilador;

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Returning true makes the grid accept only values from the list, not typed text.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {

            List<string> lista = new List<string>();
            lista = GetList();

            return new TypeConverter.StandardValuesCollection(lista);

        }
        
        /// <summary>
        /// Carrega os itens do combobox a partir de um arquivo xml
        /// </summary>
        public List<string> GetList()
        {
            Amortecedores list = FacadeConverter.GetXml<Amortecedores>();
            List<string> Itens = new List<string>();
            foreach (Amortecedor p in list.ListAmortecedor)
            {
                // For Axial, only entries whose text equals "Borracha" exactly (case-sensitive)
                // are kept, so entries "X", "Borracha", "Y" give ["Borracha"]. Any other fan type
                // keeps every entry in file order.
                switch (tipoVentilador)
                {
                    case TipoVentilador.Axial:
                        if (p.DscTipoAmortecedor == "Borracha")
                            Itens.Add(p.DscTipoAmortecedor);
                        break;
                    default:
                        Itens.Add(p.DscTipoAmortecedor);
                        break;
                }

               
            }

            return Itens;

        }

        [System.Xml.Serialization.XmlElementAttribute("Amortecedor", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<Amortecedor> ListAmortecedor
        {
            get
            {
                return this.listAmortecedor;
            }
            set
            {
                this.listAmortecedor = value;
            }
        }

        public static TipoVentilador TipoVentilador
        {
            get
            {
                return tipoVentilador;
            }
            set
            {
                tipoVentilador = value;
            }
        }
    }

    public class Amortecedor
    {
        private string dscTipoAmortecedor;

        public string DscTipoAmortecedor
        {
            get { return dscTipoAmortecedor; }
            set { dscTipoAmortecedor = value; }
        }
    }
}
