using System;
using System.Configuration;
using System.Data;
using System.Data.Odbc;

namespace Partner.Framework.Database
{
    /// <summary>
    /// Acesso ao banco de dados por ODBC. A string de conexão é a de nome "Partner" em
    /// connectionStrings no arquivo de configuração do programa (app.config).
    /// </summary>
    public static class DB
    {
        public static string ConnectionString
        {
            get
            {
                ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["Partner"];
                if (cs == null)
                {
                    throw new ConfigurationErrorsException("String de conexão \"Partner\" não encontrada no arquivo de configuração!");
                }
                return cs.ConnectionString;
            }
        }

        /// <summary>
        /// Executa a consulta e devolve o resultado em um DataSet (uma tabela). Os valores de
        /// parametros substituem, na ordem, os "?" da consulta.
        /// </summary>
        public static DataSet OpenSQL(string sql, params object[] parametros)
        {
            using (OdbcConnection conexao = new OdbcConnection(ConnectionString))
            using (OdbcCommand comando = new OdbcCommand(sql, conexao))
            {
                foreach (object parametro in parametros)
                {
                    comando.Parameters.AddWithValue("?", parametro ?? DBNull.Value);
                }
                DataSet dataSet = new DataSet();
                using (OdbcDataAdapter adapter = new OdbcDataAdapter(comando))
                {
                    adapter.Fill(dataSet);
                }
                return dataSet;
            }
        }
    }
}
