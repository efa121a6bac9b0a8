/*
 * Lets the user pick a foreign-key value: a combo box (cmbFK) lists rows from a database table,
 * and a text box (txtFK) shows the key code of the selected row. In Dinamico mode each lookup
 * builds a SELECT over Tabela from Chaves, Descricao, Filtro and OrderBy and runs it through
 * DB.OpenSQL. In Estatico mode Requery loads the whole list once and lookups only scan the loaded
 * items. Keyboard handlers start the lookups and share the flags isCampo, isDrop and isEncontrar
 * and the last key kc. Selecting or clearing a value goes through RaiseEvent, which raises Selecao
 * or AoLimpar.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.ComponentModel;
using Partner.Framework.Database;
using Partner.Framework.Windows;

namespace Partner.Framework.Windows.Controls
{
	public partial class CboFK : UserControl, IPartnerComponent
    {
        #region Variáveis Locais

        /// <summary>
        /// Whether txtFK is shown; CboFK_Resize reads it to decide whether the combo takes the full
        /// width.
        /// </summary>
        bool visibleTxt = true;
        /// <summary>
        /// When true, confirming a selection sends a Tab keystroke so focus moves on to the next
        /// control.
        /// </summary>
        bool autoTab = true;
        /// <summary>
        /// Name of the description column; it is selected after the key columns, read back by name
        /// from each row and used as the default ORDER BY.
        /// </summary>
        string descricao = String.Empty;
        /// <summary>
        /// Extra SQL condition appended verbatim after WHERE or AND in every generated query; an
        /// empty string adds nothing.
        /// </summary>
        string filtro = String.Empty;
        string orderBy = String.Empty;
        /// <summary>
        /// LIKE wildcard used by Procurar(string); it is kept in step with odbc by the Odbc setter.
        /// </summary>
        string coringa = "%";
        bool odbc = true;
        string tabela = String.Empty;
        /// <summary>
        /// Minimum number of typed characters before a Dinamico text search runs; zero or less
        /// disables the check.
        /// </summary>
        int nroCaracteres = 2;
        string requeridoMsg = String.Empty;

        /// <summary>
        /// isEncontrar is true while Encontrar runs, so the selection it makes does not send a Tab.
        /// isCampo means the user has typed into the combo and Enter should start a search. isDrop
        /// means the drop-down list was opened.
        /// </summary>
        bool isEncontrar, isCampo, isDrop;
        /// <summary>
        /// Last key pressed while the list was dropped; cmbFK_SelectedIndexChanged uses it to tell
        /// list navigation from a real choice.
        /// </summary>
        Keys kc;
        /// <summary>
        /// Key column names; index 0 is the main key, whose value becomes CboItem.Codigo and is
        /// shown in txtFK.
        /// </summary>
        string[] chaves;
        /// <summary>
        /// When true, text searches also match the first key column with LIKE, and Enter on typed
        /// text always runs a text search, even if the text is numeric.
        /// </summary>
        bool chaveTexto;
        eComportamento comportamento;
        bool pesquisaAtraves;
        bool preservaString;
        bool requerido;

        #endregion

        #region Declarações
        /// <summary>
        /// Dinamico queries the database on every search; Estatico searches only the items already
        /// loaded by Requery.
        /// </summary>
        public enum eComportamento
        {
            Dinamico = 0,
            Estatico = 1
        };

        public delegate void AoLimparEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised through RaiseEvent whenever txtFK held a code that is about to be cleared, so
        /// listeners learn the selection was removed.
        /// </summary>
        public event AoLimparEventHandler AoLimpar; 



        public delegate void SelecaoEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised through RaiseEvent when a row is chosen, either by Enter in the open list or by a
        /// selection change that was not arrow or page navigation.
        /// </summary>
        public event SelecaoEventHandler Selecao;
        #endregion

        #region Propriedades

        public bool VisibleTxt
        {
            get
            {
                return visibleTxt;
            }
            set
            {
                visibleTxt = value;
                txtFK.Visible = visibleTxt;
                // Calls the resize handler directly so the layout is redone at once, even though
                // the control's size did not change.
                CboFK_Resize(this, null);
            }
        }

        public bool AutoTab
        {
            get { return autoTab; }
            set { autoTab = value; }
        }

        public System.Drawing.Color BackColorCmb
        {
            get
            {
                return this.cmbFK.BackColor;
            }
            set { this.cmbFK.BackColor = value; }
        }

        public System.Drawing.Color BackColorTxt
        {
            get
            {
                return this.txtFK.BackColor;
            }
            set { this.txtFK.BackColor = value; }
        }

        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }

        public string Filtro
        {
            get { return filtro; }
            set { filtro = value; }
        }

        /// <summary>
        /// Hidden from designer serialization, so the array is not written into designer code and
        /// must be assigned at run time before any query runs.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public string[] Chaves
        {
            get { return chaves; }
            set { chaves = value; }
        }

        public bool ChaveTexto
        {
            get { return chaveTexto; }
            set { chaveTexto = value; }
        }

        public eComportamento Comportamento
        {
            get { return comportamento; }
            set { comportamento = value; }
        }

        public string OrderBy
        {
            get { return orderBy; }
            set { orderBy = value; }
        }

        public bool Odbc
        {
            get { return odbc; }
            set 
            { 
                odbc = value;
                // '%' is the standard SQL LIKE wildcard; with odbc false the '*' wildcard is used
                // instead.
                if (odbc)
                {
                    coringa = "%";
                }
                else
                {
                    coringa = "*";
                } 
            }
        }

        public string Tabela
        {
            get { return tabela; }
            set { tabela = value; }
        }

        public int LinhasRetornadas
        {
            // Number of rows currently loaded in the list, from the last query or Requery.
            get { return cmbFK.Items.Count; }
        }

        public int NroCaracteres
        {
            get { return nroCaracteres; }
            set { nroCaracteres = value; }
        }
        
        public bool PesquisaAtraves
        {
            get { return pesquisaAtraves; }
            set { pesquisaAtraves = value; }
        }

        public bool PreservaString
        {
            get { return preservaString; }
            set { preservaString = value; }
        }

        public bool Requerido
        {
            get { return requerido; }
            set { requerido = value; }
        }

        public string RequeridoMsg
        {
            get { return requeridoMsg; }
            set { requeridoMsg = value; }
        }

        public bool ValorInformado
        {
            // True when the selection has a first key. It goes through CR(0), so it stays false
            // while Chaves is unset even if an item is selected. A DBNull key still counts as
            // informed.
            get
            {
                if (CR(0) == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        public object Vlr
        {
            // The first key column of the selected item, or null when nothing is selected.
            get
            {
                return CR(0);
            }
            // Null or DBNull clears the control. Any other value is looked up through Encontrar,
            // and an exception from that lookup also leaves the control cleared.
            set
            {
                var lVlr = value;
                if (lVlr == null || lVlr == DBNull.Value)
                {
                    Clear();
                }
                else
                {
                    try
                    {
                        Encontrar(lVlr);
                    }
                    catch
                    {
                        Clear();
                    }
                }
            }
        }

        public override string Text
        {
            get
            {
                // Maps the control's Text onto the combo's text rather than the UserControl's own
                // text.
                return cmbFK.Text;
            }
            set
            {
                cmbFK.Text = value;
            }
        }

        public int WidthTxt
        {
            get { return txtFK.Width; }
            // Widens or narrows the whole control so that txtFK's right edge stays on the
            // control's right edge.
            set
            {
                txtFK.Width = value;
                this.Width = txtFK.Left + txtFK.Width;
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Returns key column index of the selected item. Null is returned when Chaves is unset,
        /// when the index is outside 0..Chaves.Length-1, or when nothing is selected.
        /// </summary>
        public object CR(int index)
        {
            if (chaves != null && index < chaves.Length && index >= 0)
            {
                if (cmbFK.SelectedItem != null)
                {
                    return ((CboItem)cmbFK.SelectedItem).Chaves[index];
                }
            }
            return null;
        }

        #region public void Encontrar(object filtro)

        /// <summary>
        /// Selects the row whose first key equals filtro (the method parameter, not the Filtro
        /// property). Dinamico queries the table; Estatico scans the loaded items. Vlr's setter
        /// relies on it to position the control on a stored value.
        /// </summary>
        public void Encontrar(object filtro)
        {
            try
            {
                // Keeps cmbFK_SelectedIndexChanged from sending a Tab when this method sets the
                // selection from code.
                isEncontrar = true;

                if (comportamento == eComportamento.Dinamico)
                {
                    StringBuilder stringBuilder = new StringBuilder();

                    // Example: Chaves {"ID"}, Descricao "NOME", Tabela "CLIENTE" and filtro "12"
                    // build " SELECT ID, NOME FROM CLIENTE WHERE ID = ? ORDER BY NOME".
                    if ((filtro != null) && (filtro.ToString().Length > 0))
                    {
                        stringBuilder.Append(" SELECT ");
                        foreach (string chave in chaves)
                        {
                            stringBuilder.Append(chave);
                            stringBuilder.Append(", ");
                        }
                        stringBuilder.Append(descricao);
                        stringBuilder.Append(" FROM ");
                        stringBuilder.Append(tabela);
                    }
                    else
                    {
                        // A null or empty value shows a warning and returns without querying;
                        // isEncontrar is reset first.
                        MessageBox.Show("Filtro não informado!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        isEncontrar = false;
                        return;
                    }

                    if ((filtro != null) && (filtro.ToString().Length > 0))
                    {
                        stringBuilder.Append(" WHERE ");

                        long lVlrCodigo;
                        // A numeric string is turned into a long before it is passed with the
                        // query, so "12" is sent as the number 12 for the ? placeholder.
                        if (Int64.TryParse(filtro.ToString(), out lVlrCodigo))
                        {
                            filtro = lVlrCodigo;
                        }

                        stringBuilder.Append(chaves[0]);
                        stringBuilder.Append(" = ?");

                        // The Filtro property is ANDed after the key comparison, so the lookup
                        // still honours the control's fixed restriction.
                        if ((this.filtro != null) && (this.filtro.Length > 0))
                        {
                            stringBuilder.Append(" AND ");
                            stringBuilder.Append(this.filtro);
                        }
                    }
                    else if ((this.filtro != null) && (this.filtro.Length > 0))
                    {
                        stringBuilder.Append(" WHERE ");
                        stringBuilder.Append(this.filtro);
                    }

                    stringBuilder.Append(" ORDER BY ");

                    if ((orderBy != null) && (orderBy.Length > 0))
                    {
                        stringBuilder.Append(orderBy);
                    }
                    else
                    {
                        stringBuilder.Append(descricao);
                    }

                    // The old list and txtFK code are discarded before the query. AoLimpar fires
                    // only if a code was actually shown.
                    cmbFK.Items.Clear();

                    if (txtFK.Text.Length > 0)
                    {
                        RaiseEvent("AoLimpar");
                    }
                    txtFK.Clear();
                    // The value is passed to DB.OpenSQL together with the SQL that holds the ?
                    // placeholder, instead of being written into the SQL text.
                    var dataSet = DB.OpenSQL(stringBuilder.ToString(), filtro);
	                var dataTable = dataSet.Tables[0];

	                if (dataTable.Rows.Count > 0)
	                {
		                // Columns come back in SELECT order, keys first and description last. So
		                // dataRow[i] for i below Chaves.Length is key i, and column 0 is the main
		                // key stored as Codigo.
		                foreach (DataRow dataRow in dataTable.Rows)
		                {
			                var lCboItem = new CboItem();
			                lCboItem.Descricao = dataRow[descricao];
			                lCboItem.Chaves = new object[chaves.Length];
			                if (chaves.Length > 0)
			                {
				                lCboItem.Codigo = dataRow[0];
			                }
			                for (int i = 0; i < chaves.Length; ++i)
			                {
				                lCboItem.Chaves[i] = dataRow[i];
			                }
			                cmbFK.Items.Add(lCboItem);
		                }

		                // A single match is selected directly, which fills txtFK and raises
		                // Selecao through cmbFK_SelectedIndexChanged. With several matches, F4 is
		                // sent to open the drop-down and nothing is selected, so the user picks
		                // one.
		                if (dataTable.Rows.Count == 1)
		                {
			                cmbFK.SelectedIndex = 0;
		                }
		                else
		                {
			                SendKeys.Send("{F4}");
			                cmbFK.SelectedIndex = -1;
		                }
	                }
	                else
	                {
						// No match leaves the control empty; unlike Procurar, no message is shown
						// here.
						if (txtFK.Text.Length > 0)
						{
							RaiseEvent("AoLimpar");
						}
						txtFK.Clear();
		                cmbFK.Text = String.Empty;
		                cmbFK.SelectedIndex = -1;
	                }

                }
                else
                {
                    // Estatico lookup: an item matches when Codigo equals the value, or when both
                    // are non-null, non-DBNull and have the same ToString. Example: Codigo int 5
                    // and filtro long 5 fail Equals, because the boxed types differ, but match on
                    // "5". The first match wins.
                    for (int loopItem = 0; loopItem < cmbFK.Items.Count; ++loopItem)
                    {
                        if (((CboItem)cmbFK.Items[loopItem]).Codigo.Equals(filtro) ||
                            (((CboItem)cmbFK.Items[loopItem]).Codigo != null &&
                            ((CboItem)cmbFK.Items[loopItem]).Codigo != DBNull.Value &&
                            filtro != null &&
                            filtro != DBNull.Value &&
                            ((CboItem)cmbFK.Items[loopItem]).Codigo.ToString().Equals(filtro.ToString())))
                        {
                            cmbFK.SelectedIndex = loopItem;
                            break;
                        }
                    }
                }

                isEncontrar = false;
            }
            catch (System.Exception erro)
            {
                MessageBox.Show(erro.Message + "\nOcorreu um erro no processo!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        #endregion

        #region private void Procurar(string vlrDesc)
        /// <summary>
        /// Searches by typed text when Enter is pressed after typing. Dinamico runs a LIKE query on
        /// the description; Estatico tries an exact match on Codigo among the loaded items.
        /// </summary>
        private void Procurar(string vlrDesc)
        {
            try
            {
	            switch (comportamento)
	            {
		            case eComportamento.Dinamico:
			            // Example: with NroCaracteres 2, typing "A" only shows the warning and no
			            // query runs.
			            if ((nroCaracteres > 0) && (vlrDesc.Length < nroCaracteres))
			            {
				            MessageBox.Show("Informe no mínimo " + nroCaracteres.ToString() + " letras!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				            return;
			            }

			            var stringBuilder = new StringBuilder();
			            stringBuilder.Append(" SELECT ");
			            foreach (string chave in chaves)
			            {
				            stringBuilder.Append(chave);
				            stringBuilder.Append(", ");
			            }
			            stringBuilder.Append(descricao);
			            stringBuilder.Append(" FROM ");
			            stringBuilder.Append(tabela);
			            stringBuilder.Append(" WHERE ");

			            // Example: with PesquisaAtraves true and the '%' wildcard, "SIL" gives
			            // (NOME LIKE '%SIL%' OR ID LIKE '%SIL%'). Without PesquisaAtraves the
			            // pattern is 'SIL%', a prefix match.
			            if (chaveTexto)
			            {
				            stringBuilder.Append("(");
				            stringBuilder.Append(descricao);
				            stringBuilder.Append(" LIKE '");
				            if (pesquisaAtraves) stringBuilder.Append(coringa);
				            // Single quotes are doubled because the text is written into a quoted
				            // SQL literal; "D'AVILA" becomes 'D''AVILA%'.
				            stringBuilder.Append(vlrDesc.Replace("'", "''"));
				            stringBuilder.Append(coringa);
				            stringBuilder.Append("'");
				            if (chaves.Length > 0)
				            {
					            stringBuilder.Append(" OR ");
					            stringBuilder.Append(chaves[0]);
					            stringBuilder.Append(" LIKE '");
					            if (pesquisaAtraves) stringBuilder.Append(coringa);
					            stringBuilder.Append(vlrDesc.Replace("'", "''"));
					            stringBuilder.Append(coringa);
					            stringBuilder.Append("'");
				            }
				            stringBuilder.Append(")");
			            }
			            else
			            {
				            stringBuilder.Append(descricao);
				            stringBuilder.Append(" LIKE '");
				            if (pesquisaAtraves) stringBuilder.Append(coringa);
				            stringBuilder.Append(vlrDesc.Replace("'", "''"));
				            stringBuilder.Append(coringa);
				            stringBuilder.Append("'");
			            }

			            if ((filtro != null) && (filtro.Length > 0))
			            {
				            stringBuilder.Append(" AND ");
				            stringBuilder.Append(filtro);
			            }

			            stringBuilder.Append(" ORDER BY ");

			            if ((orderBy != null) && (orderBy.Length > 0))
			            {
				            stringBuilder.Append(orderBy);
			            }
			            else
			            {
				            stringBuilder.Append(descricao);
			            }

			            // The typed text has now been turned into a search, so Enter no longer
			            // counts as a pending search.
			            isCampo = false;
			            cmbFK.Items.Clear();

			            var dataSet = DB.OpenSQL(stringBuilder.ToString());
			            var dataTable = dataSet.Tables[0];

			            if (dataTable.Rows.Count > 0)
			            {
				            foreach (DataRow dataRow in dataTable.Rows)
				            {
					            var lCboItem = new CboItem();
					            lCboItem.Descricao = dataRow[descricao];
					            lCboItem.Chaves = new object[chaves.Length];
					            if (chaves.Length > 0)
					            {
						            lCboItem.Codigo = dataRow[0];
					            }
					            for (int i = 0; i < chaves.Length; ++i)
					            {
						            lCboItem.Chaves[i] = dataRow[i];
					            }
					            cmbFK.Items.Add(lCboItem);
				            }

				            // Same rule as in Encontrar: one row is selected at once, while
				            // several rows open the drop-down with F4 for the user to choose.
				            if (dataTable.Rows.Count == 1)
				            {
					            cmbFK.SelectedIndex = 0;
				            }
				            else
				            {
					            SendKeys.Send("{F4}");
					            cmbFK.SelectedIndex = -1;
				            }
			            }
			            else
			            {
				            MessageBox.Show("Não foi encontrado nenhum registro!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				            if (txtFK.Text.Length > 0)
				            {
					            RaiseEvent("AoLimpar");
				            }
				            // With PreservaString the typed text stays in the combo after a failed
				            // search, so the user can correct it; otherwise the combo is emptied.
				            if (preservaString)
				            {
					            txtFK.Clear();
					            cmbFK.Text = vlrDesc;
				            }
				            else
				            {
					            txtFK.Clear();
					            cmbFK.Text = String.Empty;
					            cmbFK.SelectedIndex = -1;
				            }
				            // Focus goes back to the combo after the warning so the user can type
				            // again.
				            cmbFK.Focus();
			            }
			            break;
		            case eComportamento.Estatico:
			            // With ChaveTexto, typed text that exactly equals an item's Codigo selects
			            // that item and ends the search.
			            if (chaveTexto)
			            {
				            for (int loopItem = 0; loopItem < cmbFK.Items.Count; ++loopItem)
				            {
					            if (((CboItem)cmbFK.Items[loopItem]).Codigo.Equals(vlrDesc))
					            {
						            cmbFK.SelectedIndex = loopItem;
						            return;
					            }
				            }
			            }

			            SendKeys.Send("{F4}");
			            cmbFK.SelectedIndex = -1;

			            if (cmbFK.SelectedIndex != -1)
			            {
				            txtFK.Text = ((CboItem) cmbFK.Items[cmbFK.SelectedIndex]).Codigo.ToString();
				            RaiseEvent("Selecao");
			            }
			            else
			            {
				            if (cmbFK.Items.Count == 1)
				            {
					            cmbFK.SelectedIndex = 0;
				            }
				            else
				            {
					            if (txtFK.Text.Length > 0)
					            {
						            RaiseEvent("AoLimpar");
					            }
					            txtFK.Clear();
				            }
			            }
			            break;
	            }
            }
            catch (System.Exception erro)
            {
                MessageBox.Show(erro.Message + "\nOcorreu um erro no processo!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region private void Procurar(long vlrCodigo)
        /// <summary>
        /// Searches by a numeric code typed into the combo. Dinamico queries for rows whose first
        /// key equals the number; Estatico compares each loaded item's Codigo as text.
        /// </summary>
        private void Procurar(long vlrCodigo)
        {
            try
            {
                if (comportamento == eComportamento.Dinamico)
                {
                    StringBuilder stringBuilder = new StringBuilder();

                    stringBuilder.Append(" SELECT ");
                    foreach (string chave in chaves)
                    {
                        stringBuilder.Append(chave);
                        stringBuilder.Append(", ");
                    }
                    stringBuilder.Append(descricao);
                    stringBuilder.Append(" FROM ");
                    stringBuilder.Append(tabela);
                    stringBuilder.Append(" WHERE ");

                    // The number is written straight into the SQL as a literal. When Chaves is
                    // empty, the description column is compared with it instead. Example: Chaves
                    // {"ID"} and 12 give "WHERE ID = 12".
                    if (chaves.Length > 0)
                    {
                        stringBuilder.Append(chaves[0]);
                        stringBuilder.Append(" = ");
                        stringBuilder.Append(vlrCodigo);
                    }
                    else
                    {
                        stringBuilder.Append(descricao);
                        stringBuilder.Append(" = ");
                        stringBuilder.Append(vlrCodigo);
                    }

                    if ((filtro != null) && (filtro.Length > 0))
                    {
                        stringBuilder.Append(" AND ");
                        stringBuilder.Append(filtro);
                    }

                    stringBuilder.Append(" ORDER BY ");

                    if ((orderBy != null) && (orderBy.Length > 0))
                    {
                        stringBuilder.Append(orderBy);
                    }
                    else
                    {
                        stringBuilder.Append(descricao);
                    }

                    isCampo = false;
                    cmbFK.Items.Clear();

                    var dataSet = DB.OpenSQL(stringBuilder.ToString());
	                var dataTable = dataSet.Tables[0];

	                if (dataTable.Rows.Count > 0)
	                {
		                foreach (DataRow dataRow in dataTable.Rows)
		                {
			                var lCboItem = new CboItem();
			                lCboItem.Descricao = dataRow[descricao];
			                lCboItem.Chaves = new object[chaves.Length];
			                if (chaves.Length > 0)
			                {
				                lCboItem.Codigo = dataRow[0];
			                }
			                for (int loopChave = 0; loopChave < chaves.Length; ++loopChave)
			                {
				                lCboItem.Chaves[loopChave] = dataRow[loopChave];
			                }
			                cmbFK.Items.Add(lCboItem);
		                }

		                // One row is selected directly; several rows open the drop-down with F4.
		                if (dataTable.Rows.Count == 1)
		                {
			                cmbFK.SelectedIndex = 0;
		                }
		                else
		                {
			                SendKeys.Send("{F4}");
			                cmbFK.SelectedIndex = -1;
		                }
	                }
	                else
	                {
		                MessageBox.Show("Não foi encontrado nenhum registro!", "Atenção", MessageBoxButtons.OK,
		                                MessageBoxIcon.Warning);
						if (txtFK.Text.Length > 0)
						{
							RaiseEvent("AoLimpar");
						}
						// A failed search leaves the number in the combo only when PreservaString
						// is set.
						if (preservaString)
						{
							txtFK.Clear();
							cmbFK.Text = vlrCodigo.ToString();
						}
						else
						{
							txtFK.Clear();
							cmbFK.Text = String.Empty;
							cmbFK.SelectedIndex = -1;
						}
						cmbFK.Focus();
	                }
                }
                else
                {
                    // Codigo and the number are compared as strings, so an int or decimal 12
                    // matches the typed 12.
                    for (int loopItem = 0; loopItem < cmbFK.Items.Count; ++loopItem)
                    {
                        if (((CboItem)cmbFK.Items[loopItem]).Codigo.ToString().Equals(vlrCodigo.ToString()))
                        {
                            cmbFK.SelectedIndex = loopItem;
                            return;
                        }
                    }
                    // Reached only when no item matched, because a match returns from inside the
                    // loop.
                    if (cmbFK.SelectedIndex == -1)
                    {
                        MessageBox.Show("Não foi encontrado nenhum registro!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						if (txtFK.Text.Length > 0)
						{
							RaiseEvent("AoLimpar");
						}
						if (preservaString)
						{
							txtFK.Clear();
							cmbFK.Text = vlrCodigo.ToString();
						}
						else
						{
							txtFK.Clear();
							cmbFK.Text = String.Empty;
							cmbFK.SelectedIndex = -1;
						}
						cmbFK.Focus();
                    }
                }
            }
            catch (System.Exception erro)
            {
                MessageBox.Show(erro.Message + "\nOcorreu um erro no processo!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region public void Requery()
        /// <summary>
        /// In Estatico mode this loads every row of Tabela that meets Filtro into the list; this is
        /// the only place that list gets filled. In both modes it then calls Clear, so the control
        /// ends with no selection.
        /// </summary>
        public void Requery()
        {
            try
            {
                if (comportamento == eComportamento.Estatico)
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.Append(" SELECT ");
                    foreach (string chave in chaves)
                    {
                        stringBuilder.Append(chave);
                        stringBuilder.Append(", ");
                    }
                    stringBuilder.Append(descricao);
                    stringBuilder.Append(" FROM ");
                    stringBuilder.Append(tabela);

                    // The SQL has no WHERE clause when Filtro is empty, so the whole table is
                    // loaded.
                    if ((filtro != null) && (filtro.Length > 0))
                    {
                        stringBuilder.Append(" WHERE ");
                        stringBuilder.Append(filtro);
                    }

                    stringBuilder.Append(" ORDER BY ");

                    if ((orderBy != null) && (orderBy.Length > 0))
                    {
                        stringBuilder.Append(orderBy);
                    }
                    else
                    {
                        stringBuilder.Append(descricao);
                    }

                    cmbFK.Items.Clear();
                    using (var dataSet = DB.OpenSQL(stringBuilder.ToString()))
                    {
	                    using (var dataTable = dataSet.Tables[0])
	                    {
		                    // Each item gets its keys from the leading columns and its description
		                    // by column name, as in the Dinamico loaders.
		                    foreach (DataRow dataRow in dataTable.Rows)
		                    {
			                    var lCboItem = new CboItem();
			                    lCboItem.Descricao = dataRow[descricao];
			                    lCboItem.Chaves = new object[chaves.Length];
			                    if (chaves.Length > 0)
			                    {
				                    lCboItem.Codigo = dataRow[0];
			                    }
			                    for (int loopChave = 0; loopChave < chaves.Length; ++loopChave)
			                    {
				                    lCboItem.Chaves[loopChave] = dataRow[loopChave];
			                    }
			                    cmbFK.Items.Add(lCboItem);
		                    }
	                    }
                    }
                }
                // Clear keeps the items in Estatico mode, so the list just loaded survives while
                // the selection is reset.
                Clear();
            }
            catch (System.Exception erro)
            {
                MessageBox.Show(erro.Message + "\nOcorreu um erro no processo!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region public void SelecionaPrimeiro()
        /// <summary>
        /// Selects the first loaded item, if there is one; the selection then goes through
        /// cmbFK_SelectedIndexChanged like a user choice.
        /// </summary>
        public void SelecionaPrimeiro()
        {
            if (cmbFK.Items.Count > 0)
            {
                cmbFK.SelectedIndex = 0;
            }
        }
        #endregion

        #region public void Clear()
        /// <summary>
        /// Resets text, selection and code. AoLimpar fires only when txtFK held a code. In Dinamico
        /// mode the list is emptied too, because it only holds the last search result; in Estatico
        /// mode the loaded list is kept.
        /// </summary>
        public void Clear()
        {
            if (txtFK.Text.Length > 0)
            {
                RaiseEvent("AoLimpar");
            }
            if (comportamento == eComportamento.Dinamico)
            {
                cmbFK.Items.Clear();
            }
            cmbFK.Text = String.Empty;
            cmbFK.SelectedIndex = -1;
            txtFK.Clear();
        }
        #endregion

        #region private IsMove(Keys tecla) 
        /// <summary>
        /// Page Up, Page Down, Up and Down only move through the open list, so a selection change
        /// caused by them is not treated as a choice.
        /// </summary>
        private bool IsMove(Keys tecla)
        {
            return tecla == Keys.Prior || tecla == Keys.Next || tecla == Keys.Up || tecla == Keys.Down;
        }
        #endregion

        #region private void RaiseEvent(string evento)
        /// <summary>
        /// Raises the named event if it has subscribers. At run time it then calls Edita on the
        /// form hosting the control when that form is a CdBase, whatever the event name.
        /// </summary>
        private void RaiseEvent(string evento)
        {
	        switch (evento)
	        {
		        case "AoLimpar":
			        if (AoLimpar != null)
			        {
				        AoLimpar(this, new EventArgs());
			        }
			        break;
		        case "Selecao":
			        if (Selecao != null)
			        {
				        Selecao(this, new EventArgs());
			        }
			        break;
	        }

	        // DesignMode is checked so that nothing touches the hosting form inside the designer.
	        if (!this.DesignMode)
            {
                CdBase lCdBase = this.TopLevelControl as CdBase;
                if (lCdBase != null)
                {
                    lCdBase.Edita();
                }
            }
        }
        #endregion

        #endregion

        #region Eventos

        /// <summary>
        /// Places txtFK to the right of the combo with a 10-pixel gap, or gives the combo the full
        /// width when txtFK is hidden. Example: Width 300 and txtFK width 60 give a combo 230 wide
        /// and txtFK.Left 240. The control's height is then set to the combo's height.
        /// </summary>
        private void CboFK_Resize(object sender, System.EventArgs e)
        {
	        if (visibleTxt)
	        {
		        cmbFK.Width = Width - txtFK.Width - 10;
		        txtFK.Left = cmbFK.Width + 10;
	        }
	        else
	        {
		        cmbFK.Width = Width;
	        }
	        Height = cmbFK.Height;
        }

        private void cmbFK_TextChanged(object sender, System.EventArgs e)
        {
            // Deleting all text in the combo, or leaving only spaces, drops the code shown in
            // txtFK.
            if (cmbFK.Text.Trim().Length == 0)
            {
                if (txtFK.Text.Length > 0)
                {
                    RaiseEvent("AoLimpar");
                }
                txtFK.Clear();
            }
        }

        private void cmbFK_DropDown(object sender, System.EventArgs e)
        {
            // Records that the list was opened. Enter and selection handling behave differently
            // while it is open; the flag is cleared on Enter, on Leave and on a real selection.
            isDrop = true;
        }

        private void cmbFK_KeyDown(object sender, KeyEventArgs e)
        {
            // While the list is open, the key is stored in kc so cmbFK_SelectedIndexChanged can
            // ignore navigation. Enter confirms the highlighted item unless typed text is waiting
            // to be searched.
            if (isDrop)
            {
                kc = e.KeyCode;
                if (e.KeyCode == Keys.Enter && !isCampo)
                {
                    if (cmbFK.SelectedIndex != -1)
                    {
                        RaiseEvent("Selecao");
                    }
                    if (autoTab)
                    {
                        SendKeys.SendWait("{TAB}");
                    }
                }
            }
            else
            {
                // With the list closed, Up and Down move focus to the previous or next control
                // (Shift+Tab or Tab) instead of changing the combo's selection. Delete marks the
                // text as edited.
                if (e.KeyCode == Keys.Up)
                {
                    SendKeys.SendWait("+{TAB}");
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Down)
                {
                    SendKeys.SendWait("{TAB}");
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    isCampo = true;
                }
            }
        }

        /// <summary>
        /// Turns Enter into a search or a confirmation and marks any other key as typing. Every
        /// typed character is converted to upper case first.
        /// </summary>
        private void cmbFK_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.KeyChar = e.KeyChar.ToString().ToUpper()[0];

                // Enter after typing starts a search. Example: with ChaveTexto false, "123" parses
                // and calls Procurar(123), while "ABC" calls Procurar("ABC"). With ChaveTexto
                // true, text search is always used. An empty combo just tabs away.
                if (e.KeyChar == '\r' && isCampo)
                {
                    if (cmbFK.Text.Length > 0)
                    {
                        long lVlrCodigo;
                        if (chaveTexto)
                        {
                            Procurar(cmbFK.Text);
                        }
                        else if (Int64.TryParse(cmbFK.Text, out lVlrCodigo))
                        {
                            Procurar(lVlrCodigo);
                        }
                        else
                        {
                            Procurar(cmbFK.Text);
                        }
                    }
                    else
                    {
                        SendKeys.SendWait("{TAB}");
                    }
                    e.Handled = true;
                    isCampo = false;
                }
                else if (e.KeyChar == '\r')
                {
                    if (cmbFK.SelectedIndex != -1)
                    {
                        txtFK.Text = ((CboItem)cmbFK.SelectedItem).Codigo.ToString();
                        if (!isDrop && autoTab)
                        {
                            SendKeys.SendWait("{TAB}");
                        }
                    }
                    else
                    {
                        // Enter with nothing selected clears the code, raising AoLimpar if one was
                        // shown, and still moves on when AutoTab is set.
                        if (txtFK.Text.Length > 0)
                        {
                            RaiseEvent("AoLimpar");
                        }
                        txtFK.Clear();
                        if (autoTab)
                        {
                            SendKeys.SendWait("{TAB}");
                        }
                    }
                    e.Handled = true;
                    isDrop = false;
                }
                else
                {
                    isCampo = true;
                }
            }
            catch (System.Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbFK.Focus();
            }
        }

        /// <summary>
        /// On leaving, an empty combo drops the code. Text that was typed but never searched also
        /// drops it, so txtFK never shows a code that does not belong to the visible text.
        /// </summary>
        private void cmbFK_Leave(object sender, System.EventArgs e)
        {
            if (cmbFK.Text.Length == 0)
            {
                if (txtFK.Text.Length > 0)
                {
                    RaiseEvent("AoLimpar");
                }
                txtFK.Clear();
            }
            isDrop = false;
            if (isCampo)
            {
                if (txtFK.Text.Length > 0)
                {
                    RaiseEvent("AoLimpar");
                }
                txtFK.Clear();
            }
        }

        /// <summary>
        /// Copies the selected item's Codigo into txtFK and ends the typing state. Unless the
        /// change came from arrow or page keys, it closes the drop-down state, raises Selecao and
        /// tabs away when AutoTab is set and Encontrar is not running. kc is reset so the next
        /// change is judged afresh.
        /// </summary>
        private void cmbFK_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbFK.SelectedIndex != -1)
            {
                txtFK.Text = ((CboItem)cmbFK.SelectedItem).Codigo.ToString();
                isCampo = false;
                if (!IsMove(kc))
                {
                    isDrop = false;
                    RaiseEvent("Selecao");
                    if (autoTab && !isEncontrar)
                    {
                        SendKeys.SendWait("{TAB}");
                    }
                }
                kc = Keys.None;
            }
        }
        #endregion

        #region Construtor
        public CboFK()
        {
            InitializeComponent();
        }
        #endregion

        #region Conversões do valor selecionado
        /// <summary>
        /// Each conversion passes Vlr, the first key of the selection, to the matching
        /// NullableConvert method.
        /// </summary>
        public override string ToString()
        {
            return NullableConvert.ToString(Vlr);
        }

        public bool? ToBoolean()
        {
            return NullableConvert.ToBoolean(Vlr);
        }

        public byte? ToByte()
        {
            return NullableConvert.ToByte(Vlr);
        }

        public char? ToChar()
        {
            return NullableConvert.ToChar(Vlr);
        }

        public DateTime? ToDateTime()
        {
            return NullableConvert.ToDateTime(Vlr);
        }

        public decimal? ToDecimal()
        {
            return NullableConvert.ToDecimal(Vlr);
        }

        public double? ToDouble()
        {
            return NullableConvert.ToDouble(Vlr);
        }

        public short? ToInt16()
        {
            return NullableConvert.ToInt16(Vlr);
        }

        public int? ToInt32()
        {
            return NullableConvert.ToInt32(Vlr);
        }

        public long? ToInt64()
        {
            return NullableConvert.ToInt64(Vlr);
        }

        public sbyte? ToSByte()
        {
            return NullableConvert.ToSByte(Vlr);
        }

        public float? ToSingle()
        {
            return NullableConvert.ToSingle(Vlr);
        }

        public ushort? ToUInt16()
        {
            return NullableConvert.ToUInt16(Vlr);
        }

        public uint? ToUInt32()
        {
            return NullableConvert.ToUInt32(Vlr);
        }

        public ulong? ToUInt64()
        {
            return NullableConvert.ToUInt64(Vlr);
        }
        #endregion

        #region private class Classe para ComboItem

        /// <summary>
        /// One list row: Codigo is the first key column, Descricao the description column and
        /// Chaves all key columns in Chaves order.
        /// </summary>
        private class CboItem
        {
            private object codigo;
            private object descricao;
            private object[] chaves;

            /// <summary>
            /// The loaders use this constructor and then fill Codigo, Descricao and Chaves through
            /// the properties.
            /// </summary>
            public CboItem()
            {
                this.codigo = null;
                this.descricao = null;
                this.chaves = null;
            }

            /// <summary>
            /// Builds a single-key item whose Chaves array holds only the code.
            /// </summary>
            public CboItem(object codigo, object descricao)
            {
                this.codigo = codigo;
                this.descricao = descricao;
                this.chaves = new object[1];
                this.chaves[0] = codigo;
            }

            /// <summary>
            /// The array passed in is stored as it is, so Chaves[0] need not equal Codigo.
            /// </summary>
            public CboItem(object codigo, object descricao, object[] chaves)
            {
                this.codigo = codigo;
                this.descricao = descricao;
                this.chaves = chaves;
            }

            public object Codigo
            {
                get { return codigo; }
                set { codigo = value; }
            }

            public object Descricao
            {
                get { return descricao; }
                set { descricao = value; }
            }

            public object[] Chaves
            {
                get { return chaves; }
                set { chaves = value; }
            }
        }
        #endregion
    }
}
