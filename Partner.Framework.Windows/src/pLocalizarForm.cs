using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Partner.Framework.Database;

namespace Partner.Framework.Windows
{
    /// <summary>
    /// Tela de pesquisa aberta por pLocalizar.Show(): lista Chave, Descricao e os campos adicionais
    /// da Tabela cuja descrição começa pelo texto digitado e devolve o registro escolhido.
    /// </summary>
    public partial class pLocalizarForm : Form
    {
        private pLocalizar caller;
        private bool ok;
        private pLocalizar.Registro retorno;
        /// <summary>
        /// Registros lidos uma única vez no comportamento Estatico; a pesquisa então só filtra a lista.
        /// </summary>
        private DataTable registrosEstaticos;

        public pLocalizarForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// O pLocalizar que abriu a tela, com a tabela, os campos e as opções da consulta.
        /// </summary>
        public pLocalizar Caller
        {
            get { return caller; }
            set { caller = value; }
        }

        /// <summary>
        /// Indica se o usuário confirmou um registro.
        /// </summary>
        public bool OK
        {
            get { return ok; }
        }

        /// <summary>
        /// Registro confirmado pelo usuário.
        /// </summary>
        public pLocalizar.Registro Retorno
        {
            get { return retorno; }
        }

        /// <summary>
        /// Ajusta a largura da tela à soma das larguras das colunas visíveis.
        /// </summary>
        public void AutoWidth()
        {
            int largura = caller.WidthChave + caller.WidthDescricao;
            foreach (pLocalizar.Campo campo in caller.CampoAdicional)
            {
                if (campo.Visible)
                {
                    largura += campo.Width;
                }
            }
            // Margens da lista, barra de rolagem e bordas da tela.
            Width = Math.Max(largura + 60, 300);
        }

        private void pLocalizarForm_Load(object sender, EventArgs e)
        {
            lvwRegistros.Columns.Add(caller.CaptionChave.Length > 0 ? caller.CaptionChave : caller.Chave, caller.WidthChave);
            lvwRegistros.Columns.Add(caller.CaptionDescricao.Length > 0 ? caller.CaptionDescricao : caller.Descricao, caller.WidthDescricao);
            foreach (pLocalizar.Campo campo in caller.CampoAdicional)
            {
                lvwRegistros.Columns.Add(campo.Caption, campo.Visible ? campo.Width : 0, campo.Alignment);
            }
            Pesquisa();
        }

        /// <summary>
        /// Preenche a lista com os registros cuja descrição começa pelo texto digitado.
        /// </summary>
        private void Pesquisa()
        {
            try
            {
                bool dinamico = (caller.Comportamento == pLocalizar.eComportamento.Dinamico);
                DataTable registros = registrosEstaticos;

                if (dinamico || registros == null)
                {
                    StringBuilder sql = new StringBuilder();
                    sql.Append("SELECT ");
                    sql.Append(caller.Chave);
                    sql.Append(", ");
                    sql.Append(caller.Descricao);
                    foreach (pLocalizar.Campo campo in caller.CampoAdicional)
                    {
                        sql.Append(", ");
                        sql.Append(campo.Name);
                    }
                    sql.Append(" FROM ");
                    sql.Append(caller.Tabela);
                    if (dinamico)
                    {
                        sql.Append(" WHERE ");
                        sql.Append(caller.Descricao);
                        sql.Append(" LIKE ?");
                        if (caller.Filtro.Length > 0)
                        {
                            sql.Append(" AND (");
                            sql.Append(caller.Filtro);
                            sql.Append(")");
                        }
                    }
                    else if (caller.Filtro.Length > 0)
                    {
                        sql.Append(" WHERE ");
                        sql.Append(caller.Filtro);
                    }
                    sql.Append(" ORDER BY ");
                    sql.Append(caller.Descricao);

                    if (dinamico)
                    {
                        registros = DB.OpenSQL(sql.ToString(), txtPesquisa.Text + caller.Coringa).Tables[0];
                    }
                    else
                    {
                        registros = DB.OpenSQL(sql.ToString()).Tables[0];
                        registrosEstaticos = registros;
                    }
                }

                lvwRegistros.BeginUpdate();
                lvwRegistros.Items.Clear();
                foreach (DataRow registro in registros.Rows)
                {
                    if (!dinamico && !Convert.ToString(registro[1]).StartsWith(txtPesquisa.Text, StringComparison.CurrentCultureIgnoreCase))
                    {
                        continue;
                    }
                    ListViewItem item = new ListViewItem(Convert.ToString(registro[0]));
                    item.SubItems.Add(Convert.ToString(registro[1]));
                    for (int i = 0; i < caller.CampoAdicional.Count; i++)
                    {
                        IFormattable valor = registro[i + 2] as IFormattable;
                        string formato = caller.CampoAdicional[i].Format;
                        item.SubItems.Add(valor != null && formato.Length > 0 ? valor.ToString(formato, null) : Convert.ToString(registro[i + 2]));
                    }
                    item.Tag = registro;
                    lvwRegistros.Items.Add(item);
                }
                lvwRegistros.EndUpdate();

                if (lvwRegistros.Items.Count > 0)
                {
                    lvwRegistros.Items[0].Selected = true;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message + "\nOcorreu um erro no processo!", "Localizar", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Devolve o registro selecionado na lista e fecha a tela.
        /// </summary>
        private void Confirma()
        {
            if (lvwRegistros.SelectedItems.Count == 0)
            {
                return;
            }
            DataRow registro = (DataRow)lvwRegistros.SelectedItems[0].Tag;
            retorno = new pLocalizar.Registro();
            retorno.Chave = registro[0];
            retorno.Descricao = Convert.ToString(registro[1]);
            for (int i = 0; i < caller.CampoAdicional.Count; i++)
            {
                retorno.CampoAdicional[caller.CampoAdicional[i].Name] = registro[i + 2];
            }
            ok = true;
            Close();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisa();
        }

        private void txtPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                Pesquisa();
            }
            else if (e.KeyCode == Keys.Down && lvwRegistros.Items.Count > 0)
            {
                lvwRegistros.Focus();
            }
        }

        private void lvwRegistros_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                Confirma();
            }
        }

        private void lvwRegistros_DoubleClick(object sender, EventArgs e)
        {
            Confirma();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Confirma();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
