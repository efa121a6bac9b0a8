/*
 * Converts a stored value from its unit to another. Non-temperature units scale by a ratio of unit
 * factors, and temperatures switch between Celsius and Fahrenheit.
 */
using System;

namespace Vortex.Entidade
{
    public class Conversao
    {
        private double vlr;
        private Medida medida;



        public double Vlr
        {
            get { return vlr; }
            set { vlr = value; }
        }

        public Medida Medida
        {
            get { return medida; }
            set { medida = value; }
        }

        public Conversao()
        {
            medida = new Medida();
        }


        public double Converter(double Vlrmedida) 
        {
            double newvlr = 0;
            if (Medida.DscTipoMedida != TipoMedida.Temperatura)
            {

                // Divides by the source unit's factor, then multiplies by the target's. For
                // example, vlr 10, VlrMedida 2 and Vlrmedida 4 give 20.
                newvlr = this.vlr / medida.VlrMedida;
                newvlr = newvlr * Vlrmedida;
            
            }
            else
            {
                // Temperature ignores the argument and flips the stored scale, so 10 C gives 50.
                // Any other unit name returns 0.
                if (medida.DscMedida.ToUpper().Equals("C")) //1.8 * °C + 32 = °F
                {
                    newvlr = ((this.vlr*1.8)+32);
                }
                else
                    if (medida.DscMedida.ToUpper().Equals("F")) //( °F- 32)/1.8 == °C
                    {
                        newvlr = ((this.vlr - 32) / 1.8);
                    }
            }
           
            return newvlr;
        }
    }
}
