using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;

namespace Vortex.Entidade
{
    // OBSERVAÇÃO: O código gerado pode exigir pelo menos .NET Framework 4.0 ou .NET Core/Standard 2.0.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class Altitude
    {
        private double vlrAltitude;
        private Medida medida;

        public double VlrAltitude
        {
            get
            {
                return this.vlrAltitude;
            }
            set
            {
                this.vlrAltitude = value;
            }
        }

        public Medida Medida
        {
            get
            {
                return this.medida;
            }
            set
            {
                this.medida = value;
            }
        }

        public Altitude()
        {
            Medida = new Medida();
        }
    }

    // OBSERVAÇÃO: O código gerado pode exigir pelo menos .NET Framework 4.0 ou .NET Core/Standard 2.0.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class Medidas
    {
        private System.Collections.Generic.List<Medida> medida;

        [System.Xml.Serialization.XmlElementAttribute("Medida", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<Medida> Medida
        {
            get
            {
                return this.medida;
            }
            set
            {
                this.medida = value;
            }
        }
    }

    // OBSERVAÇÃO: O código gerado pode exigir pelo menos .NET Framework 4.0 ou .NET Core/Standard 2.0.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class Medida
    {
        private string dscMedida;

        private double vlrMedida;

        private TipoMedida dscTipoMedida;

        public string DscMedida
        {
            get
            {
                return this.dscMedida;
            }
            set
            {
                this.dscMedida = value;
            }
        }

        public double VlrMedida
        {
            get
            {
                return this.vlrMedida;
            }
            set
            {
                this.vlrMedida = value;
            }
        }

        public TipoMedida DscTipoMedida
        {
            get
            {
                return this.dscTipoMedida;
            }
            set
            {
                this.dscTipoMedida = value;
            }
        }

        public override bool Equals(object obj)
        {

            Medida medida = obj as Medida;
            if (medida == null)
                return false;

            if (this.DscMedida != null && medida.DscMedida != null)
                if (!this.DscMedida.Equals(medida.DscMedida))
                    return false;

            if (!this.DscTipoMedida.Equals(medida.DscTipoMedida))
                return false;

            if (!this.VlrMedida.Equals(medida.VlrMedida))
                return false;

            return true;
        }
    }
}
