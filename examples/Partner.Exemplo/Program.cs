using System;
using System.Data.Odbc;
using System.Windows.Forms;
using Partner.Framework.Database;

namespace Partner.Exemplo
{
    /// <summary>
    /// Exemplo da biblioteca Partner: cria o banco SQLite (ODBC) e abre o cadastro de circuitos.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            CriaBanco();
            Application.Run(new CdCircuito());
        }

        static void CriaBanco()
        {
            Executa("CREATE TABLE IF NOT EXISTS Fluido (Codigo INTEGER PRIMARY KEY, Descricao TEXT NOT NULL)");
            Executa("CREATE TABLE IF NOT EXISTS Circuito (Codigo INTEGER PRIMARY KEY, Nome TEXT, Vazao REAL, Instalacao TEXT, " +
                    "Ativo INTEGER, Tipo INTEGER, Material TEXT, Posicao INTEGER, CodFluido INTEGER REFERENCES Fluido)");
            string[] fluidos = { "Agua", "Etilenoglicol", "Propilenoglicol", "Salmoura" };
            for (int i = 0; i < fluidos.Length; i++)
            {
                Executa("INSERT OR IGNORE INTO Fluido (Codigo, Descricao) VALUES (?, ?)", i + 1, fluidos[i]);
            }
        }

        /// <summary>
        /// Executa um comando no banco do exemplo; os valores substituem, na ordem, os "?" do comando.
        /// Devolve o código do último registro incluído.
        /// </summary>
        public static long Executa(string sql, params object[] valores)
        {
            using (var conexao = new OdbcConnection(DB.ConnectionString))
            {
                conexao.Open();
                var comando = new OdbcCommand(sql, conexao);
                foreach (object valor in valores)
                {
                    comando.Parameters.AddWithValue("?", valor ?? DBNull.Value);
                }
                comando.ExecuteNonQuery();
                return Convert.ToInt64(new OdbcCommand("SELECT last_insert_rowid()", conexao).ExecuteScalar());
            }
        }
    }
}
