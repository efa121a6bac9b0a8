/*
 * Starts the desktop program: it fixes the Brazilian number and date culture, routes UI-thread
 * exceptions to an error dialog and stores the version, title and startup folder in shared
 * facades. Unless /noupdate is passed, it first reads an XML file online and compares the version
 * listed there with its own. On a difference the user may download the listed file into the temp
 * folder; the completion handler launches it and ends the process without opening the main window.
 * Declining is allowed for 30 days from the first warning, which is tracked in the registry. If
 * the online check fails, the version last saved in the registry drives the same countdown with a
 * warning-only message.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.ComponentModel;
using System.Xml;
using Vortex.Biz;

namespace Vortex.GUI
{
    static class Program
    {
        /// <summary>
        /// Temp path of the downloaded update; Main sets it before the download starts and the
        /// completion handler launches it.
        /// </summary>
        private static string pathAtualizacao = string.Empty;
        /// <summary>
        /// Progress window shown while downloading; the progress handler writes to it, so it is
        /// created before DownloadFileAsync is called.
        /// </summary>
        private static FrmProgressBar frmProgressBar = null;

        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // O programa lê e mostra números no formato brasileiro (ex.: "2,5"), qualquer que seja o idioma da máquina.
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("pt-BR");
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.DefaultThreadCurrentCulture;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Exceptions escaping UI event handlers go to Application_ThreadException and show a
            // dialog instead of ending the process; SetUnhandledExceptionMode must be called
            // before any control is created.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            bool noUpdate = false;
            // The first element is the executable path, which never matches the switch; ToLower
            // makes the match case-insensitive, so /NoUpdate also skips the check.
            string[] args = Environment.GetCommandLineArgs();
            if (args != null)
            {
                foreach (string arg in args)
                {
                    string curArg = arg.ToLower();
                    switch (curArg)
                    {
                        case ("/noupdate"):
                            noUpdate = true;
                            break;
                    }
                }
            }
            //AO MUDAR A VERSAO, ALTERAR AQUI!
            Facade.versionSoftware = 4.15;
            Facade.tituloSoftware = "Vortex Selection - V. 4.15";
            Vortex.Entidade.FacadeConverter.tituloSofware = Facade.tituloSoftware;
            Facade.pathDiretorioAplicacao = Application.StartupPath;
            Vortex.Entidade.FacadeConverter.pathDiretorioAplicacao = Application.StartupPath;
            // The main window opens only if this is still true at the end; it is cleared when the
            // user accepts the download or when the 30-day grace period has run out.
            bool fechaSoftware = true;
            // Set when the online check fails; the main window then shows a tray notification,
            // unless the fallback already warned about a different stored version.
            bool erro = false;

            if (!noUpdate)
            {
                #region Atualização para versão mais nova

                try
                {
                    double ultimaVersao = 0;
                    string urlVersion = "http://updates.example/files/versionvortex.xml";
                    XmlDocument versao = new XmlDocument();
                    // Network or XML errors here fall to the outer catch, which switches to the
                    // registry fallback.
                    versao.Load(urlVersion);

                    try
                    {
                        XmlNode xmlVersao = versao.SelectSingleNode("//vortex/versao");
                        // The dot becomes a comma because pt-BR treats '.' as a group separator
                        // and NumberStyles.Any allows it: "4.15" would parse as 415, while "4,15"
                        // parses as 4.15. A missing node or unparsable text skips all update logic
                        // and the main window opens.
                        if (xmlVersao != null && double.TryParse(xmlVersao.InnerText.Replace(".", ","), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CreateSpecificCulture("pt-BR"), out ultimaVersao))
                        {
                            // Saved so the fallback branch can still enforce the update when the
                            // server cannot be reached on a later start.
                            Vortex.Common.Reg.SetRegistryKey("lastversion", ultimaVersao.ToString(System.Globalization.CultureInfo.CreateSpecificCulture("pt-BR")));
                            // Any difference triggers the prompt, whether the listed version is
                            // higher or lower.
                            if (ultimaVersao != Facade.versionSoftware)
                            {
                                XmlNode xmlUrl = versao.SelectSingleNode("//vortex/url");
                                if (xmlUrl != null && !string.IsNullOrEmpty(xmlUrl.InnerText))
                                {
                                    int? diasAviso = null;
                                    string sDataAviso = Vortex.Common.Reg.GetRegistryKey("warningdate");
                                    DateTime dtAviso;
                                    // The date is written as dd/MM/yyyy, which pt-BR parsing reads
                                    // back. Example: a date stored 10 days ago gives 10 days
                                    // elapsed and 20 remaining.
                                    if (!string.IsNullOrEmpty(sDataAviso) && DateTime.TryParse(sDataAviso, System.Globalization.CultureInfo.CreateSpecificCulture("pt-BR"), System.Globalization.DateTimeStyles.None, out dtAviso))
                                    {
                                        diasAviso = (DateTime.Today - dtAviso).Days;
                                    }
                                    // No valid stored date means this is the first warning: today
                                    // is stored, so the countdown starts with 0 days elapsed.
                                    if (!diasAviso.HasValue)
                                    {
                                        dtAviso = DateTime.Today;
                                        Vortex.Common.Reg.SetRegistryKey("warningdate", dtAviso.ToString("dd/MM/yyyy"));
                                        diasAviso = (DateTime.Today - dtAviso).Days;
                                    }
                                    if (!diasAviso.HasValue)
                                    {
                                        diasAviso = 0;
                                    }

                                    // Example: 29 days elapsed leaves 1, so updating is optional;
                                    // 30 or more leaves 0 or less, so the message says the update
                                    // is required.
                                    int diasRestantes = 30 - diasAviso.Value;

                                    string msgOpcao = string.Empty;
                                    if (diasRestantes > 0)
                                    {
                                        msgOpcao = "Existe uma nova versão do Vortex.\n\nDeseja atualizar agora?";
                                    }
                                    else
                                    {
                                        msgOpcao = "Você deve atualizar a versão do Vortex para poder utilizar o software!\n\nAtualizar agora?";
                                    }
                                    // The local file keeps the extension from the URL, or gets
                                    // .msi when the URL has none; the timestamp keeps each
                                    // download's name distinct (hh is the 12-hour clock).
                                    string extension = Path.GetExtension(xmlUrl.InnerText);
                                    if (string.IsNullOrEmpty(extension))
                                    {
                                        pathAtualizacao = Path.Combine(Path.GetTempPath(), "vortex" + DateTime.Now.ToString("yyyyMMddhhmmss") + ".msi");
                                    }
                                    else
                                    {
                                        pathAtualizacao = Path.Combine(Path.GetTempPath(), "vortex" + DateTime.Now.ToString("yyyyMMddhhmmss") + extension);
                                    }
                                    
                                    if (MessageBox.Show(msgOpcao, "ATENÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        // Once the download is accepted, the main window is not
                                        // opened in this run, whether the download succeeds or
                                        // fails.
                                        fechaSoftware = false;
                                        try
                                        {
                                            frmProgressBar = new FrmProgressBar();
                                            frmProgressBar.lblMensagem.Text = "Baixando atualização...";
                                            frmProgressBar.prbProgresso.Value = 0;
                                            frmProgressBar.Show();

                                            WebClient webClient = new WebClient();
                                            webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(webClient_DownloadFileCompleted);
                                            webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(webClient_DownloadProgressChanged);
                                            webClient.DownloadFileAsync(new Uri(xmlUrl.InnerText), pathAtualizacao);
                                            // Runs a message loop with no main form so the
                                            // progress window stays responsive and download events
                                            // are processed; it returns after the completion
                                            // handler calls Application.Exit.
                                            Application.Run();
                                        }                                            
                                        catch (Exception ex)
                                        {
                                            MessageDialogs.ShowError("Erro ao tentar baixar versão atualizada", ex);
                                            Application.Exit();
                                        }
                                    }

                                    // Declining after the grace period also withholds the main
                                    // window, so the program ends.
                                    if (diasRestantes <= 0)
                                    {
                                        fechaSoftware = false;
                                    }
                                }
                            }
                            else
                            {
                                // Versions match: both keys are cleared so a later new version
                                // starts a fresh 30-day countdown and the fallback has no stale
                                // version to enforce.
                                Vortex.Common.Reg.SetRegistryKey("warningdate", string.Empty);
                                Vortex.Common.Reg.SetRegistryKey("lastversion", string.Empty);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageDialogs.ShowError(ex);
                        // Rethrown after the dialog so the outer catch still logs it and runs the
                        // registry fallback.
                        throw ex;
                    }
                }
                catch (Exception ex)
                {
                    erro = true;
                    Vortex.Common.Logger.LogError(ex);
                    try
                    {
                        double ultimaVersao = 0;
                        // Uses the version saved by the last successful online check; without one,
                        // no warning appears and only the tray notification is shown.
                        string ultimaVersaoReg = Vortex.Common.Reg.GetRegistryKey("lastversion");
                        if (!string.IsNullOrEmpty(ultimaVersaoReg) && double.TryParse(ultimaVersaoReg.Replace(".", ","), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CreateSpecificCulture("pt-BR"), out ultimaVersao))
                        {
                            if (ultimaVersao != Facade.versionSoftware)
                            {
                                int? diasAviso = null;
                                string sDataAviso = Vortex.Common.Reg.GetRegistryKey("warningdate");
                                DateTime dtAviso;
                                if (!string.IsNullOrEmpty(sDataAviso) && DateTime.TryParse(sDataAviso, System.Globalization.CultureInfo.CreateSpecificCulture("pt-BR"), System.Globalization.DateTimeStyles.None, out dtAviso))
                                {
                                    diasAviso = (DateTime.Today - dtAviso).Days;
                                }
                                if (!diasAviso.HasValue)
                                {
                                    dtAviso = DateTime.Today;
                                    Vortex.Common.Reg.SetRegistryKey("warningdate", dtAviso.ToString("dd/MM/yyyy"));
                                    diasAviso = (DateTime.Today - dtAviso).Days;
                                }
                                if (!diasAviso.HasValue)
                                {
                                    diasAviso = 0;
                                }

                                int diasRestantes = 30 - diasAviso.Value;

                                string msgOpcao = string.Empty;
                                if (diasRestantes > 0)
                                {
                                    msgOpcao = "Existe uma nova versão do Vortex, porém não foi possível realizar a comunicação para baixar a versão.\n\nVerifique a conexão de internet e atualize a versão assim que possível.";
                                }
                                else
                                {
                                    msgOpcao = "Você deve atualizar a versão do Vortex para poder utilizar o software, porém não foi possível realizar a comunicação para baixar a versão.\n\nVerifique a conexão de internet e tente novamente.";
                                }
                                // The user gets an explicit warning below, so the tray
                                // notification is suppressed.
                                erro = false;
                                MessageBox.Show(msgOpcao, "ATENÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // Same 30-day rule as the online path, but nothing can be
                                // downloaded here, so past the deadline the program ends after the
                                // message.
                                if (diasRestantes <= 0)
                                {
                                    fechaSoftware = false;
                                }
                            }
                        }
                    }
                    catch (Exception exCatch)
                    {
                        // Errors in the fallback are logged and shown; fechaSoftware is unchanged,
                        // so the main window still opens with the failure notification.
                        Vortex.Common.Logger.LogError(exCatch);
                        MessageDialogs.ShowError(exCatch);
                    }
                }

                #endregion
            }

            if (fechaSoftware)
            {
                // Reached when no update was accepted and the grace period has not expired, or
                // when the check was skipped or failed.
                VortexMdi fr = new VortexMdi();
                if (erro)
                {
                    fr.ShowNotificationIcon("Não foi possível verificar por novas atualizações, conecte-se a uma rede ou verifique por novas versões.", "Não foi possível verificar por novas atualizações");
                }
                Application.Run(fr);
            }
        }

        static void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Called repeatedly as the download advances; ProgressPercentage goes from 0 to 100,
            // matching the bar's range.
            frmProgressBar.prbProgresso.Value = e.ProgressPercentage;
        }


        /// <summary>
        /// On success the downloaded file is passed to Process.Start; on failure the error is
        /// shown. Either way Application.Exit ends the message loop in Main, which then returns
        /// without opening the main window.
        /// </summary>
        static void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                System.Diagnostics.Process.Start(pathAtualizacao);
            }
            else
            {
                MessageDialogs.ShowError(e.Error);
            }
            Application.Exit();
        }

        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Shows the exception and lets the program keep running, as CatchException mode
            // allows.
            MessageDialogs.ShowError(e.Exception);
        }
    }
}
