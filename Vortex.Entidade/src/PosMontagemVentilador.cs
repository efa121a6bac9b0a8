/*
 * Builds the fan mounting positions offered for a vertical ("V") or horizontal ("H") layout and
 * records which layout was last requested. A property-grid converter exposes the fixed set of all
 * position names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Vortex.Entidade
{
    public class PosMontagemVentilador
    {

        private string dscPosMontagemVentilador;
        public List<string> listPosMontagemVentilador;

        public string DscPosMontagemVentilador
        {
            get { return dscPosMontagemVentilador; }
            set { dscPosMontagemVentilador = value; }
        }

         /// <summary>
         /// Vertical gives V1 and V2, plus V3 only when the flag is false. Horizontal gives H4,
         /// plus H5 only when the flag is false. Any other HorV returns an empty list and leaves
         /// the description unchanged, and a null HorV throws.
         /// </summary>
         public List<PosicaoMontagemVentilador> GetList(string HorV, bool existeModulosAposVentiladorOuTemUmidificador)
        {
            List<PosicaoMontagemVentilador> list = new List<PosicaoMontagemVentilador>();

            if (HorV.Equals("V"))
            {
                list.Add(PosicaoMontagemVentilador.V1);
                list.Add(PosicaoMontagemVentilador.V2);
                if(!existeModulosAposVentiladorOuTemUmidificador)
                    list.Add(PosicaoMontagemVentilador.V3);
                dscPosMontagemVentilador = "V";
            }

            if(HorV.Equals("H"))
            {
                list.Add(PosicaoMontagemVentilador.H4);
                if (!existeModulosAposVentiladorOuTemUmidificador)
                    list.Add(PosicaoMontagemVentilador.H5);
                dscPosMontagemVentilador = "H";
            }

            return list;

        }

         /// <summary>
         /// Returns a one-item list holding the given position whenever HorV is "V" or "H", without
         /// checking that the position belongs to that layout. Any other value gives an empty list.
         /// </summary>
         public List<PosicaoMontagemVentilador> GetList(string HorV, PosicaoMontagemVentilador somentePos)
         {
             List<PosicaoMontagemVentilador> list = new List<PosicaoMontagemVentilador>();

             if (HorV.Equals("V"))
             {
                 list.Add(somentePos);
                 dscPosMontagemVentilador = "V";
             }

             if (HorV.Equals("H"))
             {
                 list.Add(somentePos);
                 dscPosMontagemVentilador = "H";
             }

             return list;

         }
    }
    
    public class PosVentiladoresConverter : StringConverter
    {

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Returning true here limits the grid to the listed names, so free text cannot be entered.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(GetList());
        }

        /// <summary>
        /// The list is fixed and does not apply the layout or flag filtering done by
        /// PosMontagemVentilador.GetList.
        /// </summary>
        public List<string> GetList()
        {
            List<string> list = new List<string>();                
            list.Add("V1");
            list.Add("V2");
            list.Add("V3");
            list.Add("H4");
            list.Add("H5");

            return list;
        }

    }
}
