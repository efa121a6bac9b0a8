using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;

namespace Vortex.Entidade
{
    // OBSERVAÇÃO: O código gerado pode exigir pelo menos .NET Framework 4.0 ou .NET Core/Standard 2.0.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class ModuloResistencia
    {
        private TipoResistencia tipoResistencia;

        private double tensaoAlimentacao;

        [Category("Resistência"), Browsable(true), DisplayName("Tipo Resistência")]
        public TipoResistencia TipoResistencia
        {
            get
            {
                return tipoResistencia;
            }
            set
            {
                tipoResistencia = value;
            }
        }


        [Category("Resistência"), Browsable(true), DisplayName("Tensão Alimentação")]
        public double TensaoAlimentacao
        {
            get
            {
                return tensaoAlimentacao;
            }
            set
            {
                tensaoAlimentacao = value;
            }
        }

        public ModuloResistencia()
        {
            tipoResistencia = TipoResistencia.kW;
        }
    }

    public class ModuloResistenciaProGrid
    {
        private TipoResistencia tipoResistencia;
        private double tensaoAlimentacao;

        [ReadOnly(false), Browsable(false), Category("Resistencia"), DisplayName("Tipo")]
        public TipoResistencia TipoResistencia
        {
            get { return tipoResistencia; }
            set { tipoResistencia = value; }
        }

        [ReadOnly(false), Browsable(false), Category("Resistencia"), DisplayName("Tensão")]
        public double TensaoAlimentacao
        {
            get { return tensaoAlimentacao; }
            set { tensaoAlimentacao = value; }
        }

    }
}
