using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Vortex.Entidade
{
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    public partial class Serpentina
    {
        string dscSerpentina;
        Fluido fluido;
        Fpi fpi;
        TipoSerpentina dscTipoSerpentina;
        FiltroGrosso filtroGrosso;
        LadoEquipamento ladoEquipamento;
        OpcaoSimNao duploTrocador;
        MaterialAletado materialAletado;        

        public string DscSerpentina
        {
            get { return this.dscSerpentina; }
            set { this.dscSerpentina = value; }
        }

        public Fpi Fpi
        {
            get { return this.fpi; }
            set { this.fpi = value; }
        }

        public Fluido Fluido
        {
            get { return this.fluido; }
            set { this.fluido = value; }
        }

        public TipoSerpentina DscTipoSerpentina
        {
            get { return this.dscTipoSerpentina; }
            set { this.dscTipoSerpentina = value; }
        }

        public FiltroGrosso FiltroGrosso
        {
            get { return this.filtroGrosso; }
            set { this.filtroGrosso = value; }
        }

        public OpcaoSimNao DuploTrocador
        {
            get { return this.duploTrocador; }
            set { this.duploTrocador = value; }
        }

        public LadoEquipamento LadoEquipamento
        {
            get { return this.ladoEquipamento; }
            set { this.ladoEquipamento = value; }
        }

        public MaterialAletado MaterialAletado
        {
            get { return this.materialAletado; }
            set { this.materialAletado = value; }
        }
        public Serpentina()
        {
            this.filtroGrosso = new FiltroGrosso();
            this.fluido = new Fluido();
            this.fpi = new Fpi();
        }
    }
}
