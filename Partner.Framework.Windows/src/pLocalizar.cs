using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Partner.Framework.Windows
{
    /// <summary>
    /// Objeto que irá carregar o form de pesquisa genérica de registros.
    /// </summary>
    public class pLocalizar
    {
        /// <summary>
        /// Enum que define o tipo do comportamento da consulta.
        /// </summary>
        public enum eComportamento
        {
            Dinamico,
            Estatico
        }

        /// <summary>
        /// Describes an extra column shown in the lookup: the field name, its header, whether it is
        /// visible, the width (default 150), the display format and the alignment.
        /// </summary>
        public class Campo
        {
            private string name = string.Empty;
            private string caption = string.Empty;
            private bool visible = true;
            private int width = 150;
            private string format = string.Empty;
            private HorizontalAlignment alignment = HorizontalAlignment.Left;

            public Campo()
            {
            }

            public Campo(string name, string caption, bool visible)
            {
                this.name = name;
                this.caption = caption;
                this.visible = visible;
            }

            public Campo(string name, string caption, bool visible, int width, string format, HorizontalAlignment alignment)
            {
                this.name = name;
                this.caption = caption;
                this.visible = visible;
                this.width = width;
                this.format = format;
                this.alignment = alignment;
            }

            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            public string Caption
            {
                get { return caption; }
                set { caption = value; }
            }

            public bool Visible
            {
                get { return visible; }
                set { visible = value; }
            }

            public int Width
            {
                get { return width; }
                set { width = value; }
            }

            public string Format
            {
                get { return format; }
                set { format = value; }
            }

            public HorizontalAlignment Alignment
            {
                get { return alignment; }
                set { alignment = value; }
            }
        }

        /// <summary>
        /// The record picked in the dialog: its key, its description, and extra column values keyed
        /// by field name.
        /// </summary>
        public class Registro
        {
            private object chave;
            private string descricao = string.Empty;
            private Dictionary<string, object> campoAdicional = new Dictionary<string, object>();

            public object Chave
            {
                get { return chave; }
                set { chave = value; }
            }

            public string Descricao
            {
                get { return descricao; }
                set { descricao = value; }
            }

            public Dictionary<string, object> CampoAdicional
            {
                get { return campoAdicional; }
                set { campoAdicional = value; }
            }
        }

        private bool autoWidth = true;
        private List<Campo> campoAdicional = new List<Campo>();
        private string chave = string.Empty;
        private string descricao = string.Empty;
        private string captionChave = string.Empty;
        private string captionDescricao = string.Empty;
        private eComportamento comportamento;
        /// <summary>
        /// The wildcard used in the lookup query. The default is "%"; change it for databases that
        /// use a different character.
        /// </summary>
        private string coringa = "%";
        private string filtro = string.Empty;
        private int height = 320;
        private Registro retorno;
        /// <summary>
        /// When this is null the dialog is shown without an owner window.
        /// </summary>
        private System.Windows.Forms.IWin32Window owner = null;        
        private bool selecionado;
        private string tabela = string.Empty;
        private int width = 520;
        private int widthChave = 50;
        private int widthDescricao = 307;

        /// <summary>
        /// Indica se o form irá utilizar o width e heigth definido ou calcurar automaticamente.
        /// </summary>
        public bool AutoWidth
        {
            get { return autoWidth; }
            set { autoWidth = value; }
        }

        /// <summary>
        /// Lista de campos adicionais que serão utilizados na consulta.
        /// </summary>
        public List<Campo> CampoAdicional
        {
            get { return campoAdicional; }
            set { campoAdicional = value; }
        }

        /// <summary>
        /// Determina a chave a ser semelhante na consulta.
        /// </summary>
        public string Chave
        {
            get { return chave; }
            set { chave = value; }
        }

        /// <summary>
        /// Determina a descrição a ser semelhante na consulta.
        /// </summary>
        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }

        /// <summary>
        /// Determina a legenda que aparecera na consulta para a coluna Chave.
        /// </summary>
        public string CaptionChave
        {
            get { return captionChave; }
            set { captionChave = value; }
        }

        /// <summary>
        /// Determina a legenda que aparecera na consulta para a coluna Descricao.
        /// </summary>
        public string CaptionDescricao
        {
            get { return captionDescricao; }
            set { captionDescricao = value; }
        }

        /// <summary>
        /// Comportamento da ação de encontrar.
        /// </summary>
        public eComportamento Comportamento
        {
            get { return comportamento; }
            set { comportamento = value; }
        }

        /// <summary>
        /// Determina o caracter coringa que será utilizado na consulta, padrão "%" em alguns bancos de dados pode ser diferente.
        /// </summary>
        public string Coringa
        {
            get { return coringa; }
            set { coringa = value; }
        }

        /// <summary>
        /// Determina um filtro adicional a ser inserido no select de consulta.
        /// </summary>
        public string Filtro
        {
            get { return filtro; }
            set { filtro = value; }
        }

        /// <summary>
        /// Define a altura do form de consulta caso seja necessário.
        /// </summary>
        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        /// <summary>
        /// Retorna o valor do registro selecionado.
        /// </summary>
        public Registro Retorno
        {
            get { return retorno; }
        }

        /// <summary>
        /// Determina a tela que é a Owner da tela de pLocalizarForm, para que o Windows determine a posição e modalidade do formulário.
        /// </summary>
        public IWin32Window Owner
        {
            get { return owner; }
            set { owner = value; }
        }

        /// <summary>
        /// Indica se foi selecionado um registro na consulta.
        /// </summary>
        public bool Selecionado
        {
            get { return selecionado; }
        }

        /// <summary>
        /// Determina o nome da Tabela principal que será objeto da consulta.
        /// </summary>
        public string Tabela
        {
            get { return tabela; }
            set { tabela = value; }
        }

        /// <summary>
        /// Define a largura do form de consulta caso seja necessário.
        /// </summary>
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        /// <summary>
        /// Define a largura da coluna Chave no componente PartnerDataGridView.
        /// </summary>
        public int WidthChave
        {
            get { return widthChave; }
            set { widthChave = value; }
        }

        /// <summary>
        /// Define a largura da coluna Descricao no componente PartnerDataGridView.
        /// </summary>
        public int WidthDescricao
        {
            get { return widthDescricao; }
            set { widthDescricao = value; }
        }

        /// <summary>
        /// Cria uma nova instancia do objeto pLocalizar.
        /// </summary>
        /// <param name="chave">Determina a chave a ser semelhante na consulta.</param>
        /// <param name="descricao">Determina a descrição a ser semelhante na consulta.</param>
        /// <param name="tabela">Determina o nome da Tabela principal que será objeto da consulta.</param>
        public pLocalizar(string chave, string descricao, string tabela)
        {
            this.chave = chave;
            this.descricao = descricao;
            this.tabela = tabela;
        }

        /// <summary>
        /// Exibe o form com o conteúdo da pesquisa, casos os parametros chave e/ou descricao tenham sido informados
        /// a pesquisa já é realizada neles logo na inicialização do form.
        /// </summary>
        public void Show()
        {
            pLocalizarForm frm = null;

            try
            {
                frm = new pLocalizarForm();

                frm.Caller = this;

                // With AutoWidth the form sizes itself, and the Width and Height settings are
                // ignored.
                if (autoWidth)
                {
                    frm.AutoWidth();
                }
                else
                {
                    frm.Width = width;
                    frm.Height = height;
                }

                if (owner == null)
                {
                    frm.ShowDialog();
                }
                else
                {
                    frm.ShowDialog(owner);
                }

                // Retorno is only replaced after a confirmed selection. On cancel it keeps the
                // record from any earlier call, so check Selecionado first.
                if (frm.OK)
                {
                    retorno = frm.Retorno;
                    selecionado = true;
                }
                else
                {
                    selecionado = false;
                }
            }
            catch (Exception e)
            {
                // Errors are shown to the user rather than thrown, so the caller sees them only as
                // Selecionado being false or unchanged.
                MessageBox.Show(e.Message + "\nOcorreu um erro no processo!", "Localizar", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                frm = null;
            }
        }
    }
}
