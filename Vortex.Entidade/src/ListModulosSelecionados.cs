/*
 * Holds Windows Forms PictureBox controls: ListModulosSelecionados keeps a list of them, and
 * ModuloSelecionado wraps a single PictureBox, which stays null until it is assigned.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Vortex.Entidade
{
    public class ListModulosSelecionados
    {
        private List<PictureBox> moduloSelecionado;

        public List<PictureBox> ModulosSelecionados
        {
            get { return moduloSelecionado; }
            set { moduloSelecionado = value; }
        }
        public ListModulosSelecionados()
        {
            // Starts empty, so callers can add controls at once without checking for null.
            ModulosSelecionados = new List<PictureBox>();
        }
    }

    public class ModuloSelecionado
    {
        private PictureBox picModulo;
        public PictureBox PicModulo
        {
            get { return picModulo; }
            set { picModulo = value; }
        }
    }
    
    
}
