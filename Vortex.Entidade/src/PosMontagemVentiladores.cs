/*
 * Holds a list of PosMontagemVentilador items, which stays null until it is assigned.
 */
using System.Collections.Generic;

namespace Vortex.Entidade
{
    public class PosMontagemVentiladores
    {
        private List<PosMontagemVentilador> posMontagemVentilador;

        public List<PosMontagemVentilador> listPosMontagemVent
        {
            get { return posMontagemVentilador; }
            set { posMontagemVentilador = value; }
        }
    }
}
