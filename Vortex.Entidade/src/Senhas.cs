/*
 * Maps each month of a fixed run of years to a password, and checks whether a configured period
 * still holds. The static constructor fills listaSenhas once, before first use, by passing every
 * year and month through AddSenha. GetSenhaPeriodo reads that table. VerificaPeriodo compares a
 * "month/year" configuration string with the current period by year and semester.
 */
using System;
using System.Collections.Generic;

namespace Vortex.Entidade
{
    public static class Senhas
    {
        /// <summary>
        /// Keyed by Periodo values built as new Periodo(month, year). The table is filled once and
        /// only read afterwards.
        /// </summary>
        static Dictionary<Periodo, string> listaSenhas = new Dictionary<Periodo, string>();

        static Senhas()
        {
            LoadLista();
        }

        private static void LoadLista()
        {
            Periodo periodo;
            string senha = string.Empty;

            // Covers twelve months for each of the fifteen years in the loop, so the table holds
            // 180 entries.
            for (int i = 2011; i <= 2025; i++)
            {
                for (int j = 1; j <= 12; j++)
                {
                    periodo = new Periodo(j, i);
                    senha = AddSenha(periodo);
                    listaSenhas.Add(periodo, senha);
                }
            }
        }

        private static string AddSenha(Periodo periodo)
        {
            // Each year gives one word for months 1–6 and another for months 7–12, so months 6 and
            // 7 of the same year differ. A year with no branch returns an empty string.
            if (periodo.Ano == 2011)
            {
                if (periodo.Mes <= 6)
                    return "Cidade";
                else
                    return "Trabalho";
            }

            if (periodo.Ano == 2012)
            {
                if (periodo.Mes <= 6)
                    return "Telefone";
                else
                    return "Abacate";
            }

            if (periodo.Ano == 2013)
            {
                if (periodo.Mes <= 6)
                    return "Computador";
                else
                    return "Tesoura";
            }

            if (periodo.Ano == 2014)
            {
                if (periodo.Mes <= 6)
                    return "Controle";
                else
                    return "Capital";
            }

            if (periodo.Ano == 2015)
            {
                if (periodo.Mes <= 6)
                    return "Carrier";
                else
                    return "Springer";
            }

            if (periodo.Ano == 2016)
            {
                if (periodo.Mes <= 6)
                    return "Laranja";
                else
                    return "Agenda";
            }

            if (periodo.Ano == 2017)
            {
                if (periodo.Mes <= 6)
                    return "Cadeira";
                else
                    return "Monitor";
            }
            if (periodo.Ano == 2018)
            {
                if (periodo.Mes <= 6)
                    return "Caneta";
                else
                    return "Banana";
            }
            if (periodo.Ano == 2019)
            {
                if (periodo.Mes <= 6)
                    return "Vortex";
                else
                    return "Estilete";
            }
            if (periodo.Ano == 2020)
            {
                if (periodo.Mes <= 6)
                    return "Cabide";
                else
                    return "Evaporadora";
            }
            if (periodo.Ano == 2021)
            {
                if (periodo.Mes <= 6)
                    return "Condensadora";
                else
                    return "Chiller";
            }
            if (periodo.Ano == 2022)
            {
                if (periodo.Mes <= 6)
                    return "Janela";
                else
                    return "Morango";
            }
            if (periodo.Ano == 2023)
            {
                if (periodo.Mes <= 6)
                    return "Celular";
                else
                    return "Feriado";
            }
            if (periodo.Ano == 2024)
            {
                if (periodo.Mes <= 6)
                    return "Coelho";
                else
                    return "Chocolate";
            }
            if (periodo.Ano == 2025)
            {
                if (periodo.Mes <= 6)
                    return "Parede";
                else
                    return "Corbacho";
            }

            return string.Empty;
        }

        public static string GetSenhaPeriodo(Periodo periodo)
        {
            try
            {
                // Scans every entry and compares the Ano and Mes values instead of looking up the
                // key, so any Periodo with equal values finds its entry. No match returns an empty
                // string. Any exception, such as one from a null periodo, becomes an
                // ApplicationException.
                foreach (KeyValuePair<Periodo, string> item in listaSenhas)
                {
                    if (item.Key.Ano == periodo.Ano)
                        if (item.Key.Mes == periodo.Mes)
                            return item.Value;
                }

                return string.Empty;
            }
            catch (Exception)
            {
                throw new ApplicationException("Erro ao resgatar senha do período");
            }
        }

        public static bool VerificaPeriodo(string periodoNaConfig, Periodo periodoAtual)
        {
            try
            {
                bool psw = false;
                // The first part is the month and the second is the year, in the same order as
                // Periodo(month, year). Split always returns at least one element, so the Length
                // check always passes.
                string[] periodoLiberado = periodoNaConfig.Split('/');
                Periodo periodoConfig = null;

                if (periodoLiberado.Length > 0)
                    periodoConfig = new Periodo(int.Parse(periodoLiberado[0]), int.Parse(periodoLiberado[1]));

                // Only the year and Semestre must match, so any month in the same semester passes.
                if (periodoAtual.Ano == periodoConfig.Ano)
                    if (periodoAtual.Semestre == periodoConfig.Semestre)
                        psw = true;

                return psw;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
