/*
 * Stores a month and a year, works out the half-year from the month when constructed, and formats
 * the pair as month/year text.
 */
namespace Vortex.Entidade
{
    public class Periodo
    {
        private int mes;
        private int ano;
        private int semestre;

        public int Mes
        {
            get { return this.mes; }
            set { this.mes = value; }
        }

        public int Ano
        {
            get { return this.ano; }
            set { this.ano = value; }
        }

        public int Semestre
        {
            get { return this.semestre; }
            set { this.semestre = value; }
        }

        public Periodo(int mes, int ano)
        {
            this.mes = mes;
            this.ano = ano;
            // Months 1 to 6 give semestre 1 and any other value gives 2, so mes 7 gives 2; later
            // Mes sets leave it unchanged.
            this.semestre = mes <= 6 ? 1 : 2;
        }

        public string GetPeriodo()
        {
            return string.Format("{0}/{1}", this.mes, this.ano);
        }
    }
}
