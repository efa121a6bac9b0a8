/*
 * Shows error, warning and information messages through static helpers. Errors that carry an
 * exception go to the frmErro modal dialog with the message plus the exception text and stack
 * trace. If that dialog throws, the error falls back to a plain error MessageBox. An
 * ApplicationException is shown as a warning with its message only. The other helpers call
 * MessageBox directly.
 */
using System;
using System.Windows.Forms;

namespace Vortex.GUI
{
    public class MessageDialogs
    {
        public static void ShowError(string msg, Exception ex)
        {
            // If creating or showing frmErro fails, the catch shows only msg, so the exception
            // message and stack trace are lost.
            try
            {
                frmErro.Show(msg, ex.Message + "\n" + ex.StackTrace);
            }
            catch
            {
                MessageBox.Show("Ocorreu um erro. \n" + msg, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public static void ShowError(Exception ex)
        {
            try
            {
                if (ex is ApplicationException)
                {
                    ShowWarning(ex.Message);
                }
                else
                {
                    frmErro.Show(ex.Message, ex.Message + "\n" + ex.StackTrace);
                }
            }
            catch
            {
                MessageBox.Show("Ocorreu um erro. \n" + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public static void ShowError(string msg)
        {
            MessageBox.Show("Ocorreu um erro!\n" + msg, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowInformation(string msg)
        {
            MessageBox.Show(msg, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowWarning(string msg)
        {
            MessageBox.Show(msg, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
