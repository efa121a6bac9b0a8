using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vortex.ControlsCustom;

namespace Vortex.GUI.UC
{
    /// <summary>
    /// TreeView que valida o novo texto de um node antes de aceitá-lo: o evento ValidateLabelEdit
    /// é gerado ao fim da edição, e se for cancelado a edição é desfeita.
    /// </summary>
    public class tvwCustom : TreeView
    {
        public delegate void ValidateLabelEditEventHandler(object sender, ValidateLabelEditEventArgs e);

        /// <summary>
        /// Gerado antes que o texto editado de um node seja aceito.
        /// </summary>
        [Category("Behavior")]
        public event ValidateLabelEditEventHandler ValidateLabelEdit;

        /// <summary>
        /// Texto do node quando a edição começou.
        /// </summary>
        private string textoAntesEdicao;

        /// <summary>
        /// Texto que a edição mostra, depois que os tratadores de BeforeLabelEdit o ajustaram.
        /// </summary>
        private string textoEditado;

        public tvwCustom()
        {
        }

        /// <summary>
        /// Inicia a edição do texto do node selecionado.
        /// </summary>
        public void BeginEdit()
        {
            if (SelectedNode != null)
            {
                if (!LabelEdit)
                {
                    LabelEdit = true;
                }
                SelectedNode.BeginEdit();
            }
        }

        protected virtual void OnValidateLabelEdit(ValidateLabelEditEventArgs e)
        {
            if (ValidateLabelEdit != null)
            {
                ValidateLabelEdit(this, e);
            }
        }

        protected override void OnBeforeLabelEdit(NodeLabelEditEventArgs e)
        {
            textoAntesEdicao = e.Node != null ? e.Node.Text : null;
            base.OnBeforeLabelEdit(e);
            textoEditado = e.Node != null ? e.Node.Text : null;
            // Um tratador que muda o texto do node antes da edição (ex.: tira a série do nome) muda
            // também o texto que está sendo editado.
            if (!e.CancelEdit && e.Node != null && e.Node.Text != textoAntesEdicao)
            {
                foreach (Control c in Controls)
                {
                    if (c is TextBox)
                    {
                        c.Text = e.Node.Text;
                    }
                }
            }
        }

        protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
        {
            // Uma edição que termina com o texto com que começou não muda nada: é tratada como cancelada.
            if (e.Label != null && e.Label == textoEditado)
            {
                e.CancelEdit = true;
                RestauraTexto(e.Node);
                return;
            }
            if (e.Label != null)
            {
                ValidateLabelEditEventArgs ea = new ValidateLabelEditEventArgs(e.Label);
                OnValidateLabelEdit(ea);
                if (ea.Cancel)
                {
                    // O texto é recusado: a edição é cancelada e o node volta ao texto que tinha.
                    e.CancelEdit = true;
                    RestauraTexto(e.Node);
                    return;
                }
            }
            string textoAntes = e.Node != null ? e.Node.Text : null;
            base.OnAfterLabelEdit(e);
            if (e.Label == null || e.CancelEdit)
            {
                RestauraTexto(e.Node);
            }
            // Um tratador que já deu ao node um texto próprio (ex.: o nome com a série) fica com ele.
            else if (e.Node != null && e.Node.Text != textoAntes && e.Node.Text != e.Label)
            {
                e.CancelEdit = true;
            }
        }

        /// <summary>
        /// Uma edição cancelada deixa o node com o texto que tinha antes dela.
        /// </summary>
        private void RestauraTexto(TreeNode node)
        {
            if (node != null && textoAntesEdicao != null)
            {
                node.Text = textoAntesEdicao;
            }
        }
    }
}

namespace Vortex.ControlsCustom
{
    /// <summary>
    /// Argumentos do evento ValidateLabelEdit: o texto editado e se ele deve ser recusado.
    /// </summary>
    public class ValidateLabelEditEventArgs : CancelEventArgs
    {
        private string label;

        public ValidateLabelEditEventArgs(string label)
        {
            this.label = label;
        }

        /// <summary>
        /// Texto novo do node.
        /// </summary>
        public string Label
        {
            get { return label; }
        }
    }
}
