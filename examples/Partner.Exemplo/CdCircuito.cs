/*
 * Edits rows of the Circuito table through the CdBase screen's overrides. OnLoad gathers every
 * Codigo and opens the first one. CarregaTela fills the controls from one row, and LimpaTela
 * resets them for a new record. Salva and Exclui write to the table through Program.Executa, and
 * Procura picks a code with a pLocalizar search window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Partner.Framework.Database;
using Partner.Framework.Windows;
using Partner.Framework.Windows.Controls;

namespace Partner.Exemplo
{
    /// <summary>
    /// Cadastro de circuitos de serpentina: uma tela CdBase com os controles da biblioteca e um
    /// CboFK para o fluido, gravando no banco do exemplo.
    /// </summary>
    public partial class CdCircuito : CdBase
    {
        public CdCircuito()
        {
            InitializeComponent();
            // Codigo is the primary key of the Fluido table that Program creates, and CarregaTela
            // feeds that key to fkFluido from CodFluido.
            fkFluido.Chaves = new[] { "Codigo" };
            // Salva stores the material, type and position choices in the Material, Tipo and
            // Posicao columns, so these keys must match data already saved.
            cboMaterial.Items.Add(new KeyValue("CU", "Cobre"));
            cboMaterial.Items.Add(new KeyValue("AL", "Alumínio"));
            grpTipo.AddItem(1, "Resfriamento");
            grpTipo.AddItem(2, "Aquecimento");
            lstPosicao.AddItem(1, "Horizontal");
            lstPosicao.AddItem(2, "Vertical");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Abre no primeiro circuito gravado, com Anterior/Próximo sobre todos eles.
            List<long> codigos = new List<long>();
            // ORDER BY makes codigos[0] the lowest code; with an empty table Carrega is never
            // called and the screen stays blank.
            foreach (DataRow registro in DB.OpenSQL("SELECT Codigo FROM Circuito ORDER BY Codigo").Tables[0].Rows)
            {
                codigos.Add(Convert.ToInt64(registro[0]));
            }
            if (codigos.Count > 0)
            {
                Carrega(codigos[0], codigos);
            }
        }

        /// <summary>
        /// O pCombo não chama Edita ao mudar a seleção: a tela chama, como para qualquer campo.
        /// </summary>
        private void cboMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            Edita();
        }

        protected override bool LimpaTela()
        {
            txtNome.Vlr = null;
            txtVazao.Vlr = null;
            datInstalacao.Vlr = null;
            // A new record starts checked as Ativo with Tipo 1, Resfriamento.
            chkAtivo.Vlr = true;
            grpTipo.Vlr = 1;
            cboMaterial.Vlr = null;
            lstPosicao.Vlr = null;
            fkFluido.Vlr = null;
            return true;
        }

        protected override bool CarregaTela(long codigo)
        {
            DataTable circuito = DB.OpenSQL("SELECT Nome, Vazao, Instalacao, Ativo, Tipo, Material, Posicao, CodFluido FROM Circuito WHERE Codigo = ?", codigo).Tables[0];
            // A code with no row, for example one already deleted, returns false instead of
            // reading Rows[0].
            if (circuito.Rows.Count == 0)
            {
                return false;
            }
            DataRow registro = circuito.Rows[0];
            txtNome.Vlr = registro["Nome"];
            txtVazao.Vlr = registro["Vazao"];
            datInstalacao.Vlr = registro["Instalacao"];
            chkAtivo.Vlr = registro["Ativo"];
            grpTipo.Vlr = registro["Tipo"];
            cboMaterial.Vlr = registro["Material"];
            lstPosicao.Vlr = registro["Posicao"];
            fkFluido.Vlr = registro["CodFluido"];
            return true;
        }

        protected override long Salva()
        {
            DateTime? instalacao = datInstalacao.ToDateTime();
            // The values must follow the order of the "?" marks in both SQL statements. The date
            // goes in as yyyy-MM-dd text or null, and Ativo as 1 or 0, so an unknown check state
            // is stored as 0.
            List<object> valores = new List<object> { txtNome.ToString(), txtVazao.ToDouble(),
                instalacao.HasValue ? instalacao.Value.ToString("yyyy-MM-dd") : null, chkAtivo.ToBoolean() == true ? 1 : 0,
                grpTipo.ToInt32(), cboMaterial.ToString(), lstPosicao.ToInt32(), fkFluido.ToInt64() };
            // Code 0 marks a record not yet saved; Executa returns last_insert_rowid(), which
            // becomes the new code.
            if (codigo == 0)
            {
                return Program.Executa("INSERT INTO Circuito (Nome, Vazao, Instalacao, Ativo, Tipo, Material, Posicao, CodFluido) VALUES (?, ?, ?, ?, ?, ?, ?, ?)", valores.ToArray());
            }
            // The code is appended last because it fills the ninth "?", the one in WHERE Codigo =
            // ?.
            valores.Add(codigo);
            Program.Executa("UPDATE Circuito SET Nome = ?, Vazao = ?, Instalacao = ?, Ativo = ?, Tipo = ?, Material = ?, Posicao = ?, CodFluido = ? WHERE Codigo = ?", valores.ToArray());
            return codigo;
        }

        protected override bool Exclui()
        {
            Program.Executa("DELETE FROM Circuito WHERE Codigo = ?", codigo);
            return true;
        }

        protected override long Procura()
        {
            pLocalizar localizar = new pLocalizar("Codigo", "Nome", "Circuito");
            localizar.CaptionChave = "Código";
            localizar.CaptionDescricao = "Circuito";
            localizar.CampoAdicional.Add(new pLocalizar.Campo("Vazao", "Vazão", true, 80, "N2", HorizontalAlignment.Right));
            localizar.Owner = this;
            localizar.Show();
            // If the search closes with nothing selected, Procura returns 0.
            return localizar.Selecionado ? Convert.ToInt64(localizar.Retorno.Chave) : 0;
        }
    }
}
