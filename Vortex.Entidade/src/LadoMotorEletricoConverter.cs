/*
 * Supplies property-grid choices for the electric motor side, reading them from XML on each
 * request. Like Amortecedores, the class is both the XmlSerializer root that holds the
 * LadoMotorEletrico entries and the StringConverter. GetStandardValues calls GetList, which loads
 * a new instance through FacadeConverter and returns every DscLadoMotor in file order, with no
 * filter.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Vortex.Entidade
{
    /// <summary>
    /// The root element name is the same as the one on Amortecedores, so both classes read the same
    /// properties file, each taking only its own child elements.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "PropriedadesVentiladores")]
    public class LadoMotoresEletricos : StringConverter
    {
        private System.Collections.Generic.List<LadoMotorEletrico> listLadoMotorEletrico;

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Returning true limits the grid to the listed values.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Carrega os itens do combobox a partir de um arquivo xml
        /// </summary>
        public List<string> GetList()
        {
            LadoMotoresEletricos list = FacadeConverter.GetXml<LadoMotoresEletricos>();
            List<string> Itens = new List<string>();
            foreach (LadoMotorEletrico p in list.ListLadoMotorEletrico)
            {

                Itens.Add(p.DscLadoMotor);
            }

            return Itens;

        }
        
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {

            List<string> lista = new List<string>();
            lista = GetList();

            return new TypeConverter.StandardValuesCollection(lista);

        }

        /// <summary>
        /// Each unqualified LadoMotorEletrico child of the root fills one entry of the list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LadoMotorEletrico", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<LadoMotorEletrico> ListLadoMotorEletrico
        {
            get
            {
                return this.listLadoMotorEletrico;
            }
            set
            {
                this.listLadoMotorEletrico = value;
            }
        }
    }

    public class LadoMotorEletrico
    {
        private string dscLadoMotor;

        public string DscLadoMotor
        {
            get { return dscLadoMotor; }
            set { dscLadoMotor = value; }
        }
    }
}
