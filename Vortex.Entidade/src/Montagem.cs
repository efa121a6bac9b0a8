namespace Vortex.Entidade
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Montagem
    {
        private string caixaMistura;

        private string serpentina;

        private string ventilador;

        private string equalizador;

        private string equalizador2;

        private string equalizador3;

        private string equalizador4;

        private string equalizador5;

        private string equalizador6;

        private string equalizador7;

        private string equalizador8;

        private string anteriorEqualizador4;

        private string anteriorEqualizador5;

        private string anteriorEqualizador6;

        private string anteriorEqualizador7;

        private string anteriorEqualizador8;

        private string umidificador;

        private string resistencia;

        private string atenuador;

        private string atenuador2;

        private string atenuador3;

        private string atenuador4;

        private string atenuador5;

        private string filtroFino;

        private string filtroAbsoluto;

        private bool posicaoMontagemVertical;

        private bool posicaoFiltroFinoPadrao;

        private bool posicaoAtenuadorPadrao;

        private List<string> modulos;

        private List<string> modulosPosicao;

        public string CaixaMistura
        {
            get { return caixaMistura; }
            set { caixaMistura = value; }
        }

        public string Serpentina
        {
            get { return serpentina; }
            set { serpentina = value; }
        }

        public string Ventilador
        {
            get { return ventilador; }
            set { ventilador = value; }
        }

        public string Equalizador
        {
            get { return equalizador; }
            set { equalizador = value; }
        }

        public string Equalizador2
        {
            get { return equalizador2; }
            set { equalizador2 = value; }
        }

        public string Equalizador3
        {
            get { return equalizador3; }
            set { equalizador3 = value; }
        }

        public string Equalizador4
        {
            get { return equalizador4; }
            set { equalizador4 = value; }
        }

        public string Equalizador5
        {
            get { return equalizador5; }
            set { equalizador5 = value; }
        }

        public string Equalizador6
        {
            get { return equalizador6; }
            set { equalizador6 = value; }
        }

        public string Equalizador7
        {
            get { return equalizador7; }
            set { equalizador7 = value; }
        }

        public string Equalizador8
        {
            get { return equalizador8; }
            set { equalizador8 = value; }
        }

        public string AnteriorEqualizador4
        {
            get { return anteriorEqualizador4; }
            set { anteriorEqualizador4 = value; }
        }

        public string AnteriorEqualizador5
        {
            get { return anteriorEqualizador5; }
            set { anteriorEqualizador5 = value; }
        }

        public string AnteriorEqualizador6
        {
            get { return anteriorEqualizador6; }
            set { anteriorEqualizador6 = value; }
        }

        public string AnteriorEqualizador7
        {
            get { return anteriorEqualizador7; }
            set { anteriorEqualizador7 = value; }
        }

        public string AnteriorEqualizador8
        {
            get { return anteriorEqualizador8; }
            set { anteriorEqualizador8 = value; }
        }

        public string Umidificador
        {
            get { return umidificador; }
            set { umidificador = value; }
        }

        public string Resistencia
        {
            get { return resistencia; }
            set { resistencia = value; }
        }

        public string Atenuador
        {
            get { return atenuador; }
            set { atenuador = value; }
        }

        public string Atenuador2
        {
            get { return atenuador2; }
            set { atenuador2 = value; }
        }

        public string Atenuador3
        {
            get { return atenuador3; }
            set { atenuador3 = value; }
        }

        public string Atenuador4
        {
            get { return atenuador4; }
            set { atenuador4 = value; }
        }

        public string Atenuador5
        {
            get { return atenuador5; }
            set { atenuador5 = value; }
        }

        public string FiltroFino
        {
            get { return filtroFino; }
            set { filtroFino = value; }
        }

        public string FiltroAbsoluto
        {
            get { return filtroAbsoluto; }
            set { filtroAbsoluto = value; }
        }

        public List<string> Modulos
        {
            get { return modulos; }
            set { modulos = value; }
        }

        public List<string> ModulosPosicao
        {
            get { return modulosPosicao; }
            set { modulosPosicao = value; }
        }

        public bool PosicaoMontagemVertical
        {
            get { return posicaoMontagemVertical; }
            set { posicaoMontagemVertical = value; }
        }

        public bool PosicaoFiltroFinoPadrao
        {
            get { return posicaoFiltroFinoPadrao; }
            set { posicaoFiltroFinoPadrao = value; }
        }

        public bool PosicaoAtenuadorPadrao
        {
            get { return posicaoAtenuadorPadrao; }
            set { posicaoAtenuadorPadrao = value; }
        }

        public Montagem()
        {
        }

        public Montagem(string serpentina, string ventilador)
        {
            this.posicaoMontagemVertical = false;
            this.posicaoFiltroFinoPadrao = true;
            this.posicaoAtenuadorPadrao = true;
            this.modulos = new List<string>();
            this.modulosPosicao = new List<string>();

            this.Serpentina = serpentina;
            this.Ventilador = ventilador;

            this.Atenuador = string.Empty;
            this.Atenuador2 = string.Empty;
            this.Atenuador3 = string.Empty;
            this.Atenuador4 = string.Empty;
            this.Atenuador5 = string.Empty;
            this.CaixaMistura = string.Empty;
            this.Equalizador = string.Empty;
            this.Equalizador2 = string.Empty;
            this.Equalizador3 = string.Empty;
            this.Equalizador4 = string.Empty;
            this.Equalizador5 = string.Empty;
            this.Equalizador6 = string.Empty;
            this.Equalizador7 = string.Empty;
            this.Equalizador8 = string.Empty;
            this.FiltroAbsoluto = string.Empty;
            this.FiltroFino = string.Empty;
            this.Resistencia = string.Empty;
            this.Umidificador = string.Empty;
        }

        public void ValidaModulos()
        {
            this.modulos = new List<string>();

            if (!this.posicaoMontagemVertical)
            {
                if (this.caixaMistura != string.Empty)
                {
                    this.modulos.Add(this.caixaMistura);
                }
                else
                {
                    this.posicaoFiltroFinoPadrao = true;
                }

                if (this.filtroFino != string.Empty && !this.posicaoFiltroFinoPadrao)
                {
                    this.modulos.Add(this.filtroFino);
                }

                if (this.serpentina != string.Empty)
                {
                    this.modulos.Add(this.serpentina);
                }

                if (this.resistencia != string.Empty)
                {
                    this.modulos.Add(this.resistencia);
                }

                if (this.ventilador != string.Empty)
                {
                    this.modulos.Add(this.ventilador);
                }

                if (this.umidificador != string.Empty)
                {
                    this.modulos.Add(this.umidificador);
                }
                else if (this.equalizador3 != string.Empty)
                {
                    this.modulos.Add(this.equalizador3);
                }

                if (this.atenuador != string.Empty)
                {
                    this.modulos.Add(this.atenuador);
                }

                this.ValidaModulosAtenuadoresAdicionais(this.modulos);

                if (this.filtroFino != string.Empty && this.posicaoFiltroFinoPadrao)
                {
                    this.modulos.Add(this.filtroFino);
                }

                if (this.filtroAbsoluto != string.Empty)
                {
                    this.modulos.Add(this.filtroAbsoluto);
                }

                this.ValidaEqualizadoresAdicionais(this.modulos);
                this.PosicionaModulos();
            }
            else
            {
                #region [ Layout Padrão ]

                if (this.caixaMistura == string.Empty && this.atenuador == string.Empty && string.IsNullOrEmpty(this.atenuador2) && string.IsNullOrEmpty(this.atenuador3) &&
                    string.IsNullOrEmpty(this.atenuador4) && string.IsNullOrEmpty(this.atenuador5) && this.equalizador3 != string.Empty && this.filtroFino != string.Empty)
                {
                    this.modulos.Add(this.serpentina);

                    if (this.resistencia != string.Empty)
                    {
                        this.modulos.Add(this.resistencia);
                    }

                    this.modulos.Add(this.ventilador);

                    if (this.umidificador != string.Empty)
                    {
                        this.modulos.Add(this.umidificador);
                    }
                    else
                    {
                        this.modulos.Add(this.equalizador);
                    }

                    this.modulos.Add(string.Empty);

                    if (this.equalizador2 != string.Empty)
                    {
                        this.modulos.Add(this.equalizador2);
                    }

                    this.modulos.Add(this.filtroFino + "ConeParaEsquerda");

                    if (this.filtroAbsoluto != string.Empty)
                    {
                        this.modulos.Add(this.filtroAbsoluto + "ConeParaEsquerda");
                    }

                    this.ValidaEqualizadoresAdicionais(this.modulos);
                    this.PosicionaModulos();

                    return;
                }

                #endregion

                if (this.caixaMistura != string.Empty)
                {
                    this.modulos.Add(this.caixaMistura);
                }

                if (this.filtroFino != string.Empty && !this.posicaoFiltroFinoPadrao)
                {
                    this.modulos.Add(this.filtroFino);
                }

                if (this.serpentina != string.Empty)
                {
                    this.modulos.Add(this.serpentina);
                }

                if (this.atenuador == string.Empty && string.IsNullOrEmpty(this.atenuador2) && string.IsNullOrEmpty(this.atenuador3)
                    && string.IsNullOrEmpty(this.atenuador4) && string.IsNullOrEmpty(this.atenuador5) && ((this.filtroFino == string.Empty || !this.posicaoFiltroFinoPadrao)) && this.filtroAbsoluto == string.Empty)
                {
                    if (this.resistencia != string.Empty)
                    {
                        this.modulos.Add(this.resistencia);

                        if (this.umidificador != string.Empty)
                        {
                            this.modulos.Add(this.ventilador);
                            this.modulos.Add(string.Empty);
                            this.modulos.Add(this.umidificador);

                            if (this.equalizador2 != string.Empty)
                            {
                                this.modulos.Add(this.equalizador2);
                            }
                        }
                        else
                        {
                            this.modulos.Add(string.Empty);
                            this.modulos.Add(this.equalizador);
                            this.modulos.Add(this.ventilador);
                        }
                    }
                    else if (this.umidificador != string.Empty)
                    {
                        this.modulos.Add(this.umidificador);
                        this.modulos.Add(string.Empty);

                        if (this.equalizador2 != string.Empty)
                        {
                            this.modulos.Add(this.equalizador2);
                        }

                        this.modulos.Add(this.ventilador);
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(serpentina))
                        {
                            this.modulos.Add(string.Empty);

                            if (!string.IsNullOrEmpty(ventilador))
                            {
                                this.modulos.Add(ventilador);
                            }
                        }
                        else if (!string.IsNullOrEmpty(ventilador))
                        {
                            this.modulos.Add(ventilador);
                            this.modulos.Add(string.Empty);
                        }
                    }

                    this.equalizador3 = string.Empty;
                    this.ValidaEqualizadoresAdicionais(modulos);
                    this.PosicionaModulos();

                    return;
                }

                if (this.resistencia != string.Empty)
                {
                    this.modulos.Add(this.resistencia);
                }

                this.modulos.Add(this.ventilador);

                int qtdAtenuador = 0;

                if (this.atenuador != string.Empty)
                {
                    qtdAtenuador++;
                }

                if (!string.IsNullOrEmpty(this.atenuador2))
                {
                    qtdAtenuador++;
                }

                if (!string.IsNullOrEmpty(this.atenuador3))
                {
                    qtdAtenuador++;
                }

                if (!string.IsNullOrEmpty(this.atenuador4))
                {
                    qtdAtenuador++;
                }

                if (!string.IsNullOrEmpty(this.atenuador5))
                {
                    qtdAtenuador++;
                }

                if (qtdAtenuador > 0)
                {
                    if ((!this.posicaoAtenuadorPadrao && this.filtroFino != string.Empty && (this.posicaoFiltroFinoPadrao || this.filtroAbsoluto != string.Empty))
                        || (this.filtroFino != string.Empty && this.posicaoFiltroFinoPadrao && this.filtroAbsoluto != string.Empty)
                        || qtdAtenuador > 1)
                    {
                        if (this.equalizador3 != string.Empty)
                        {
                            this.modulos.Add(this.equalizador3);
                        }

                        if (this.atenuador != string.Empty)
                        {
                            this.modulos.Add(this.atenuador);
                        }

                        this.ValidaModulosAtenuadoresAdicionais(this.modulos);

                        if (this.umidificador != string.Empty)
                        {
                            this.modulos.Add(this.umidificador);
                        }
                        else
                        {
                            this.modulos.Add(this.equalizador);
                        }

                        this.modulos.Add(string.Empty);

                        if (this.equalizador2 != string.Empty)
                        {
                            this.modulos.Add(this.equalizador2);
                        }
                    }
                    else
                    {
                        if (this.umidificador != string.Empty)
                        {
                            this.modulos.Add(this.umidificador);
                        }
                        else
                        {
                            this.modulos.Add(this.equalizador);
                        }

                        this.modulos.Add(string.Empty);

                        if (this.equalizador2 != string.Empty)
                        {
                            this.modulos.Add(this.equalizador2);
                        }

                        if (this.atenuador != string.Empty)
                        {
                            this.modulos.Add(this.atenuador);
                        }

                        this.ValidaModulosAtenuadoresAdicionais(this.modulos);
                    }
                }
                else
                {
                    if (this.filtroFino != string.Empty && !this.posicaoFiltroFinoPadrao && this.filtroAbsoluto != string.Empty)
                    {
                        if (this.umidificador != string.Empty)
                        {
                            this.modulos.Add(this.umidificador);
                        }
                        else
                        {
                            this.modulos.Add(this.equalizador);
                        }

                        this.modulos.Add(string.Empty);

                        if (this.equalizador2 != string.Empty)
                        {
                            this.modulos.Add(this.equalizador2);
                        }
                    }
                }

                if (this.filtroFino != string.Empty && this.posicaoFiltroFinoPadrao)
                {
                    if (!this.modulos.Contains(string.Empty))
                    {
                        if (this.umidificador != string.Empty)
                        {
                            this.modulos.Add(this.umidificador);
                        }
                        else
                        {
                            this.modulos.Add(this.equalizador);
                        }

                        this.modulos.Add(string.Empty);

                        if (this.equalizador2 != string.Empty)
                        {
                            this.modulos.Add(this.equalizador2);
                        }

                        this.modulos.Add(this.filtroFino + "ConeParaEsquerda");
                    }
                    else
                    {
                        this.modulos.Add(this.filtroFino + "ConeParaEsquerda");
                    }
                }

                if (this.filtroAbsoluto != string.Empty)
                {
                    this.modulos.Add(this.filtroAbsoluto + "ConeParaEsquerda");
                }

                this.ValidaEqualizadoresAdicionais(modulos);
                this.PosicionaModulos();
            }
        }

        private void ValidaModulosAtenuadoresAdicionais(List<string> modulos)
        {
            if (!string.IsNullOrEmpty(this.atenuador2))
            {
                modulos.Add(this.atenuador2);
            }

            if (!string.IsNullOrEmpty(this.atenuador3))
            {
                modulos.Add(this.atenuador3);
            }

            if (!string.IsNullOrEmpty(this.atenuador4))
            {
                modulos.Add(this.atenuador4);
            }

            if (!string.IsNullOrEmpty(this.atenuador5))
            {
                modulos.Add(this.atenuador5);
            }
        }

        /// <summary>
        /// Where an extra equalizer goes in a vertical layout: just before the module in front of the
        /// empty marker, at the start when the marker is first, or at the end when there is none.
        /// </summary>
        private static int PosicaoAntesDoVazio(List<string> modulos, int indexModuloEmpty)
        {
            return indexModuloEmpty == -1 ? modulos.Count : Math.Max(indexModuloEmpty - 1, 0);
        }

        private void ValidaEqualizadoresAdicionais(List<string> modulos)
        {
            if (this.posicaoMontagemVertical)
            {
                if (!string.IsNullOrEmpty(this.equalizador4))
                {
                    if (!string.IsNullOrEmpty(this.anteriorEqualizador4))
                    {
                        int indexOldModulo = modulos.IndexOf(this.anteriorEqualizador4);
                        int indexModuloEmpty = modulos.IndexOf(string.Empty);

                        if (indexOldModulo == -1 || indexOldModulo > indexModuloEmpty)
                        {
                            modulos.Insert(PosicaoAntesDoVazio(modulos, indexModuloEmpty), this.equalizador4);
                        }
                        else
                        {
                            modulos.Insert(indexOldModulo, this.equalizador4);
                        }
                    }
                    else
                    {
                        int indexModuloEmpty = modulos.IndexOf(string.Empty);
                        modulos.Insert(PosicaoAntesDoVazio(modulos, indexModuloEmpty), this.equalizador4);
                    }
                }

                if (!string.IsNullOrEmpty(this.equalizador5))
                {
                    if (!string.IsNullOrEmpty(this.anteriorEqualizador5))
                    {
                        int indexOldModulo = modulos.IndexOf(this.anteriorEqualizador5);
                        int indexModuloEmpty = modulos.IndexOf(string.Empty);

                        if (indexOldModulo == -1 || indexOldModulo > indexModuloEmpty)
                        {
                            modulos.Insert(PosicaoAntesDoVazio(modulos, indexModuloEmpty), this.equalizador5);
                        }
                        else
                        {
                            modulos.Insert(indexOldModulo, this.equalizador5);
                        }
                    }
                    else
                    {
                        int indexModuloEmpty = modulos.IndexOf(string.Empty);
                        modulos.Insert(PosicaoAntesDoVazio(modulos, indexModuloEmpty), this.equalizador5);
                    }
                }

                if (!string.IsNullOrEmpty(this.equalizador6))
                {
                    if (!string.IsNullOrEmpty(this.anteriorEqualizador6))
                    {
                        int indexOldModulo = modulos.IndexOf(this.anteriorEqualizador6);
                        int indexModuloEmpty = modulos.IndexOf(string.Empty);

                        if (indexOldModulo == -1 || indexOldModulo > indexModuloEmpty)
                        {
                            modulos.Insert(PosicaoAntesDoVazio(modulos, indexModuloEmpty), this.equalizador6);
                        }
                        else
                        {
                            modulos.Insert(indexOldModulo, this.equalizador6);
                        }
                    }
                    else
                    {
                        int indexModuloEmpty = modulos.IndexOf(string.Empty);
                        modulos.Insert(PosicaoAntesDoVazio(modulos, indexModuloEmpty), this.equalizador6);
                    }
                }

                if (!string.IsNullOrEmpty(this.equalizador7))
                {
                    if (!string.IsNullOrEmpty(this.anteriorEqualizador7))
                    {
                        int indexOldModulo = modulos.IndexOf(this.anteriorEqualizador7);
                        int indexModuloEmpty = modulos.IndexOf(string.Empty);

                        if (indexOldModulo == -1 || indexOldModulo > indexModuloEmpty)
                        {
                            modulos.Insert(PosicaoAntesDoVazio(modulos, indexModuloEmpty), this.equalizador7);
                        }
                        else
                        {
                            modulos.Insert(indexOldModulo, this.equalizador7);
                        }
                    }
                    else
                    {
                        int indexModuloEmpty = modulos.IndexOf(string.Empty);
                        modulos.Insert(PosicaoAntesDoVazio(modulos, indexModuloEmpty), this.equalizador7);
                    }
                }

                if (!string.IsNullOrEmpty(this.equalizador8))
                {
                    if (!string.IsNullOrEmpty(this.anteriorEqualizador8))
                    {
                        int indexOldModulo = modulos.IndexOf(this.anteriorEqualizador8);
                        int indexModuloEmpty = modulos.IndexOf(string.Empty);

                        if (indexOldModulo == -1 || indexOldModulo > indexModuloEmpty)
                        {
                            modulos.Insert(PosicaoAntesDoVazio(modulos, indexModuloEmpty), this.equalizador8);
                        }
                        else
                        {
                            modulos.Insert(indexOldModulo, this.equalizador8);
                        }
                    }
                    else
                    {
                        int indexModuloEmpty = modulos.IndexOf(string.Empty);
                        modulos.Insert(PosicaoAntesDoVazio(modulos, indexModuloEmpty), this.equalizador8);
                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(this.equalizador4))
                {
                    if (!string.IsNullOrEmpty(this.anteriorEqualizador4))
                    {
                        int indexOldModulo = modulos.IndexOf(this.anteriorEqualizador4);

                        if (indexOldModulo == -1)
                        {
                            modulos.Add(this.equalizador4);
                        }
                        else
                        {
                            modulos.Insert(indexOldModulo, this.equalizador4);
                        }
                    }
                    else
                    {
                        modulos.Add(this.equalizador4);
                    }
                }

                if (!string.IsNullOrEmpty(this.equalizador5))
                {
                    if (!string.IsNullOrEmpty(this.anteriorEqualizador5))
                    {
                        int indexOldModulo = modulos.IndexOf(this.anteriorEqualizador5);

                        if (indexOldModulo == -1)
                        {
                            modulos.Add(this.equalizador5);
                        }
                        else
                        {
                            modulos.Insert(indexOldModulo, this.equalizador5);
                        }
                    }
                    else
                    {
                        modulos.Add(this.equalizador5);
                    }
                }

                if (!string.IsNullOrEmpty(this.equalizador6))
                {
                    if (!string.IsNullOrEmpty(this.anteriorEqualizador6))
                    {
                        int indexOldModulo = modulos.IndexOf(this.anteriorEqualizador6);

                        if (indexOldModulo == -1)
                        {
                            modulos.Add(this.equalizador6);
                        }
                        else
                        {
                            modulos.Insert(indexOldModulo, this.equalizador6);
                        }
                    }
                    else
                    {
                        modulos.Add(this.equalizador6);
                    }
                }

                if (!string.IsNullOrEmpty(this.equalizador7))
                {
                    if (!string.IsNullOrEmpty(this.anteriorEqualizador7))
                    {
                        int indexOldModulo = modulos.IndexOf(this.anteriorEqualizador7);

                        if (indexOldModulo == -1)
                        {
                            modulos.Add(this.equalizador7);
                        }
                        else
                        {
                            modulos.Insert(indexOldModulo, this.equalizador7);
                        }
                    }
                    else
                    {
                        modulos.Add(this.equalizador7);
                    }
                }

                if (!string.IsNullOrEmpty(this.equalizador8))
                {
                    if (!string.IsNullOrEmpty(this.anteriorEqualizador8))
                    {
                        int indexOldModulo = modulos.IndexOf(this.anteriorEqualizador8);

                        if (indexOldModulo == -1)
                        {
                            modulos.Add(this.equalizador8);
                        }
                        else
                        {
                            modulos.Insert(indexOldModulo, this.equalizador8);
                        }
                    }
                    else
                    {
                        modulos.Add(this.equalizador8);
                    }
                }
            }
        }

        private void PosicionaModulos()
        {
            if (this.modulosPosicao != null && this.modulosPosicao.Count > 0)
            {
                var listaAuxiliar = new List<string>();
                var listaAuxModulosRemove = new List<string>();

                int indexModuloAdds = this.modulos.IndexOf("");

                if (indexModuloAdds > -1)
                {
                    if (indexModuloAdds > 0)
                    {
                        indexModuloAdds--;
                    }

                    for (int ini = indexModuloAdds; ini < this.modulos.Count; ini++)
                    {
                        listaAuxModulosRemove.Add(this.modulos[ini]);
                    }
                }

                bool existePicSerpentina = false;
                bool isRemoveFiltroFino = false;
                bool isRemoveFiltroAbsoluto = false;

                #region preenche lista de posicoes

                foreach (string nameModulo in this.modulosPosicao)
                {
                    if (nameModulo.StartsWith("picSerpentina"))
                    {
                        existePicSerpentina = true;
                    }

                    int indexModuloClone = this.modulos.IndexOf(nameModulo);

                    if (indexModuloClone > -1)
                    {
                        if (nameModulo.StartsWith("picFiltroFino"))
                        {
                            if (!existePicSerpentina || listaAuxModulosRemove.Count == 0)
                            {
                                for (int i = 0; i < this.modulos.Count; i++)
                                {
                                    if (this.modulos[i].StartsWith("picFiltroFino"))
                                    {
                                        isRemoveFiltroFino = true;
                                        listaAuxiliar.Add(nameModulo.Replace("ConeParaEsquerda", string.Empty));
                                        this.modulos.RemoveAt(i);
                                        break;
                                    }
                                }
                            }

                            if (!isRemoveFiltroFino)
                            {
                                listaAuxiliar.Add(nameModulo);
                            }
                        }
                        else if (nameModulo.StartsWith("picFiltroAbsoluto"))
                        {
                            if (!existePicSerpentina || listaAuxModulosRemove.Count == 0)
                            {
                                for (int i = 0; i < this.modulos.Count; i++)
                                {
                                    if (this.modulos[i].StartsWith("picFiltroAbsoluto"))
                                    {
                                        isRemoveFiltroAbsoluto = true;

                                        listaAuxiliar.Add(nameModulo.Replace("ConeParaEsquerda", string.Empty));
                                        this.modulos.RemoveAt(i);
                                        break;
                                    }
                                }
                            }

                            if (!isRemoveFiltroAbsoluto)
                            {
                                listaAuxiliar.Add(nameModulo);
                            }
                        }
                        else
                        {
                            listaAuxiliar.Add(nameModulo);
                        }
                    }
                    else
                    {
                        if (nameModulo.StartsWith("picFiltroFino"))
                        {
                            if (!existePicSerpentina || listaAuxModulosRemove.Count == 0)
                            {
                                for (int i = 0; i < this.modulos.Count; i++)
                                {
                                    if (this.modulos[i].StartsWith("picFiltroFino"))
                                    {
                                        isRemoveFiltroFino = true;
                                        listaAuxiliar.Add(nameModulo);
                                        this.modulos.RemoveAt(i);
                                        break;
                                    }
                                }
                            }
                        }
                        else if (nameModulo.StartsWith("picFiltroAbsoluto"))
                        {
                            if (!existePicSerpentina || listaAuxModulosRemove.Count == 0)
                            {
                                for (int i = 0; i < this.modulos.Count; i++)
                                {
                                    if (this.modulos[i].StartsWith("picFiltroAbsoluto"))
                                    {
                                        isRemoveFiltroAbsoluto = true;
                                        listaAuxiliar.Add(nameModulo);
                                        this.modulos.RemoveAt(i);
                                        break;
                                    }
                                }
                            }
                        }
                        else if (nameModulo.StartsWith("picCaixaMistura"))
                        {
                            for (int i = 0; i < this.modulos.Count; i++)
                            {
                                if (this.modulos[i].StartsWith("picCaixaMistura"))
                                {
                                    listaAuxiliar.Add(this.modulos[i]);
                                    this.modulos.RemoveAt(i);
                                    break;
                                }
                            }
                        }
                        else if (nameModulo.StartsWith("picSerpentina"))
                        {
                            for (int i = 0; i < this.modulos.Count; i++)
                            {
                                if (this.modulos[i].StartsWith("picSerpentina"))
                                {
                                    listaAuxiliar.Add(this.modulos[i]);
                                    this.modulos.RemoveAt(i);
                                    break;
                                }
                            }
                        }
                    }
                }

                #endregion

                for (int i = 0; i < this.modulos.Count; i++)
                {
                    int newIndex = listaAuxiliar.IndexOf(this.modulos[i]);

                    if (newIndex == -1)
                    {
                        if (this.modulos[i].StartsWith("picCaixaMistura"))
                        {
                            listaAuxiliar.Insert(0, this.modulos[i]);
                        }
                        else
                        {
                            int indexAnterior = -1;
                            int indexPosterior = -1;

                            if (i > 0)
                            {
                                indexAnterior = listaAuxiliar.IndexOf(this.modulos[i - 1]);
                            }

                            if (indexAnterior == -1 && i < (this.modulos.Count - 2))
                            {
                                indexPosterior = listaAuxiliar.IndexOf(this.modulos[i + 1]);
                            }

                            if (indexAnterior > -1)
                            {
                                listaAuxiliar.Insert(indexAnterior + 1, this.modulos[i]);
                            }
                            else if (indexPosterior > -1)
                            {
                                if (indexPosterior > 0)
                                {
                                    listaAuxiliar.Insert(indexPosterior, this.modulos[i]);
                                }
                                else
                                {
                                    listaAuxiliar.Insert(0, this.modulos[i]);
                                }
                            }
                            else
                            {
                                try
                                {
                                    listaAuxiliar.Insert(i - 1, this.modulos[i]);
                                }
                                catch
                                {
                                    listaAuxiliar.Add(this.modulos[i]);
                                }
                            }
                        }
                    }
                }

                this.modulos = new List<string>();
                this.modulos.AddRange(listaAuxiliar);


                this.modulosPosicao = new List<string>();
                this.modulosPosicao.AddRange(listaAuxiliar);

                if (listaAuxModulosRemove.Count > 0)
                {
                    foreach (string moduloRemove in listaAuxModulosRemove)
                    {
                        this.modulos.Remove(moduloRemove);

                        if ((moduloRemove.StartsWith("picFiltroFino") && isRemoveFiltroFino)
                            || moduloRemove.StartsWith("picFiltroAbsoluto") && isRemoveFiltroAbsoluto)
                        {
                            continue;
                        }

                        this.modulos.Add(moduloRemove);
                    }
                }
            }
            else
            {
                if (this.modulosPosicao == null)
                {
                    this.modulosPosicao = new List<string>();
                }

                this.modulosPosicao.AddRange(this.modulos);
            }
        }

        public void AddModulo(Modulo nomeModulo, string namePic)
        {
            switch (nomeModulo)
            {
                case Modulo.Serpentina:
                    this.serpentina = namePic;
                    break;
                case Modulo.CaixaMistura:
                    this.caixaMistura = namePic;
                    break;
                case Modulo.ConjuntoMotorVentilador:
                    this.ventilador = namePic;
                    break;
                case Modulo.Equalizador:
                    this.equalizador = namePic;
                    break;
                case Modulo.Equalizador2:
                    this.equalizador2 = namePic;
                    break;
                case Modulo.Equalizador3:
                    this.equalizador3 = namePic;
                    break;
                case Modulo.Equalizador4:
                    this.equalizador4 = namePic;
                    break;
                case Modulo.Equalizador5:
                    this.equalizador5 = namePic;
                    break;
                case Modulo.Equalizador6:
                    this.equalizador6 = namePic;
                    break;
                case Modulo.Equalizador7:
                    this.equalizador7 = namePic;
                    break;
                case Modulo.Equalizador8:
                    this.equalizador8 = namePic;
                    break;
                case Modulo.Umidificador:
                    this.umidificador = namePic;
                    break;
                case Modulo.Resistencia:
                    this.resistencia = namePic;
                    break;
                case Modulo.Atenuador:
                    this.atenuador = namePic;
                    this.equalizador3 = "picEqualizador3";
                    break;
                case Modulo.Atenuador2:
                    this.atenuador2 = namePic;
                    break;
                case Modulo.Atenuador3:
                    this.atenuador3 = namePic;
                    break;
                case Modulo.Atenuador4:
                    this.atenuador4 = namePic;
                    break;
                case Modulo.Atenuador5:
                    this.atenuador5 = namePic;
                    break;
                case Modulo.FiltroFino:
                    this.filtroFino = namePic;
                    this.equalizador3 = "picEqualizador3";
                    break;
                case Modulo.FiltroAbsoluto:
                    this.equalizador3 = "picEqualizador3";
                    this.filtroFino = "picFiltroFino";
                    this.filtroAbsoluto = namePic;
                    break;
            }

            this.ValidaModulos();
        }

        public void RemoveModulo(Modulo nomeModulo)
        {
            switch (nomeModulo)
            {
                case Modulo.Serpentina:

                    if (this.serpentina.Equals("pic" + Modulo.SerpentinaAgAqFiltro.ToString()))
                    {
                        this.serpentina = "picSerpentina";
                    }
                    else
                    {
                        this.serpentina = "picSerpentinaSemFiltro";
                    }

                    break;
                case Modulo.CaixaMistura:
                    this.caixaMistura = string.Empty;
                    this.posicaoFiltroFinoPadrao = true;
                    break;
                case Modulo.ConjuntoMotorVentilador:
                    this.ventilador = string.Empty;
                    break;
                case Modulo.SerpentinaSemFiltro:
                    this.serpentina = string.Empty;
                    break;
                case Modulo.Equalizador3:

                    if (!this.posicaoMontagemVertical)
                    {
                        this.equalizador3 = string.Empty;
                        this.filtroFino = string.Empty;
                        this.filtroAbsoluto = string.Empty;
                    }
                    else
                    {
                        this.equalizador3 = string.Empty;
                    }

                    break;
                case Modulo.Equalizador4:
                    this.equalizador4 = string.Empty;
                    break;
                case Modulo.Equalizador5:
                    this.equalizador5 = string.Empty;
                    break;
                case Modulo.Equalizador6:
                    this.equalizador6 = string.Empty;
                    break;
                case Modulo.Equalizador7:
                    this.equalizador7 = string.Empty;
                    break;
                case Modulo.Equalizador8:
                    this.equalizador8 = string.Empty;
                    break;
                case Modulo.Umidificador:
                    this.umidificador = string.Empty;
                    
                    if (!this.posicaoMontagemVertical)
                    {
                        this.equalizador3 = "picEqualizador3";
                    }
                    else
                    {
                        this.equalizador = "picEqualizador";
                    }

                    break;
                case Modulo.Resistencia:
                    this.resistencia = string.Empty;
                    break;
                case Modulo.Atenuador:
                    this.atenuador = string.Empty;
                    break;
                case Modulo.Atenuador2:
                    this.atenuador2 = string.Empty;
                    break;
                case Modulo.Atenuador3:
                    this.atenuador3 = string.Empty;
                    break;
                case Modulo.Atenuador4:
                    this.atenuador4 = string.Empty;
                    break;
                case Modulo.Atenuador5:
                    this.atenuador5 = string.Empty;
                    break;
                case Modulo.FiltroFino:
                    this.filtroFino = string.Empty;
                    this.filtroAbsoluto = string.Empty;

                    if (this.atenuador == string.Empty)
                    {
                        this.equalizador3 = string.Empty;
                    }

                    break;
                case Modulo.FiltroAbsoluto:
                    this.filtroAbsoluto = string.Empty;
                    break;
            }

            this.ValidaModulos();
        }
    }
}
