/*
 * Turns a list of module entries into a dimensioned assembly drawing and writes it to disk. A
 * constructor stores the sizes and the list, then Init runs InsereFigurasNoPainel. That method
 * finds each module's hidden template picture in panelImagens, creates a scaled and positioned
 * copy in one row or in two rows, and saves each module's own picture under a modulos folder. Init
 * then shows and refreshes the form, and the Paint handler does the rest on every repaint: it
 * places the front views, writes widths and weights into fresh copies of the module images, and
 * draws lines and texts on the panel and on a bitmap that NonLockingSave writes out. The two-row
 * layout reads the static FrmPosicaoMontagem.IndiceAondeSobeMontagem together with this class's
 * static fields, so callers set those before constructing the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Vortex.Entidade;
using System.Drawing.Text;
using System.IO;


namespace Vortex.GUI.Formulários
{
    /// <summary>
    /// Lays module pictures out as a side view, adds a front view, dimension lines and weights, and
    /// saves the result as img_rodape.jpg in the project folder. Many of its settings are static,
    /// so every instance of the form shares them.
    /// </summary>
    public class frmCriaJpg : Form
    {
        #region Fields
        /// <summary>
        /// The caller's module list. InsereFigurasNoPainel reads it only to copy its items into
        /// listaMods and to size the picture arrays from its Count.
        /// </summary>
        List<CapacidadeModuloVentilador> listModulos;
        /// <summary>
        /// Filled by InsereFigurasNoPainel. Index i here matches pictureBox[i] and picDim[i], and
        /// every later loop relies on that pairing.
        /// </summary>
        private List<CapacidadeModuloVentilador> listaMods;
        /// <summary>
        /// The dimension and weight values are not computed here. Paint prints them with ToString
        /// followed by "m" or " kg".
        /// </summary>
        private double alturaTotal;
        private double larguraTotal;
        /// <summary>
        /// Printed under the bottom width line, or replaced by a red asterisk when duploTrocador is
        /// set.
        /// </summary>
        double larguraBaixo;
        /// <summary>
        /// Printed above the upper-row line, and only when transformaMontagem is true.
        /// </summary>
        private double larguraCima;
        private double comprimentoTotal;
        private double pesoTotal;
        /// <summary>
        /// Compared with the exact string "Vortex". Any other value, including a different letter
        /// case, selects the Pro width and weight properties.
        /// </summary>
        private string tipoSerie;
        /// <summary>
        /// When true, and IndiceAondeSobeMontagem is below the module count, the modules are split
        /// into a bottom row and an upper row.
        /// </summary>
        public static bool transformaMontagem;
        /// <summary>
        /// The visible copies added to panelImagens at run time, one per module, in listaMods
        /// order.
        /// </summary>
        private PictureBox[] pictureBox;
        /// <summary>
        /// The hidden designer templates matched to each module. Their images are cloned on every
        /// paint before any text is drawn.
        /// </summary>
        private PictureBox[] picDim;
        /// <summary>
        /// The brush, font and pen are reassigned by several methods. Whatever ran last is what the
        /// next use of the field draws with.
        /// </summary>
        private SolidBrush brush;
        private Font font;
        private Pen penAlturaLargura;
        /// <summary>
        /// The width points are shared scratch values. Paint reuses linhaLarguraP1 and P2 for the
        /// length line, so the bottom width line has to be drawn before they are overwritten.
        /// </summary>
        private Point linhaLarguraP1;
        private Point linhaLarguraP2;
        private Point linhaAlturaP1;
        private Point linhaAlturaP2;
        private Bitmap bm;
        private Graphics grBitmap;
        /// <summary>
        /// Created once in the constructor from panelImagens.
        /// </summary>
        private Graphics grPanel;
        private Graphics grPic;
        /// <summary>
        /// Read only for the fan module's mounting position while templates are chosen.
        /// </summary>
        private FrmPosicaoMontagem frmPosicaoMontagem;
        /// <summary>
        /// Set only in the stacked branches of SetaPontosDeLargura and SetaPontosStrVistaLat;
        /// otherwise they keep their earlier values.
        /// </summary>
        private Point linhaLarguraTopP1;
        private Point linhaLarguraTopP2;
        /// <summary>
        /// Supplies Config.DiretorioProjetos, the base folder for the modulos pictures and the
        /// footer file.
        /// </summary>
        VortexMdi vortex;
        /// <summary>
        /// Keys are label positions in panel coordinates and values are module widths.
        /// Dictionary.Add throws on a repeated key, so two labels may never share a point.
        /// </summary>
        Dictionary<PointF, double> dicLarguraBot;
        Dictionary<PointF, double> dicLarguraTop;
        /// <summary>
        /// Zero means no upper row as far as the width labels and the view captions are concerned.
        /// </summary>
        public static int indiceOndeSobeMontagem;
        /// <summary>
        /// When false, Init hides the form again after the paint that writes the footer.
        /// </summary>
        public static bool mostrarForm;
        /// <summary>
        /// Weight totals printed on the fan and coil modules in place of each module's own weight.
        /// </summary>
        public static double somaPesoVent;
        public static double somaPesoTrocador;
        /// <summary>
        /// When true, coil widths, coil weights and the bottom total width are drawn as red
        /// asterisks.
        /// </summary>
        public static bool duploTrocador;
        public static bool mostraMsgDuploTrocador;
        #endregion Fields
        #region Properties
        /// <summary>
        /// Setting through this property keeps mostraMsgDuploTrocador equal to the flag. Assigning
        /// the public field duploTrocador directly leaves the message flag as it was.
        /// </summary>
        public static bool DuploTrocador
        {
            get { return duploTrocador; }
            set
            {
                duploTrocador = value;
                // The if and else together amount to copying value into mostraMsgDuploTrocador.
                if (duploTrocador)
                    mostraMsgDuploTrocador = true;
                else
                    mostraMsgDuploTrocador = false;
            }
        }
        /// <summary>
        /// An instance property backed by a static field, so every instance of the form sees the
        /// same value.
        /// </summary>
        public bool TransformaMontagem
        {
            get { return transformaMontagem; }
            set { transformaMontagem = value; }
        }
        public List<CapacidadeModuloVentilador> ListModulos
        {
            get { return listModulos; }
            set { listModulos = value; }
        }
        public List<CapacidadeModuloVentilador> ListMods
        {
            get { return listaMods; }
            set { listaMods = value; }
        }
        public string TipoSerie
        {
            get { return tipoSerie; }
            set { tipoSerie = value; }
        }
        public double AlturaTotal
        {
            get { return alturaTotal; }
            set { alturaTotal = value; }
        }
        public double LarguraTotal
        {
            get { return larguraTotal; }
            set { larguraTotal = value; }
        }
        public double ComprimentoTotal
        {
            get { return comprimentoTotal; }
            set { comprimentoTotal = value; }
        }
        public double PesoTotal
        {
            get { return pesoTotal; }
            set { pesoTotal = value; }
        }
        #endregion Properties
        #region Constructors

        /// <summary>
        /// Builds the designer controls only. The list, vortex, frmPosicaoMontagem and the drawing
        /// objects stay unset, and Init is not called.
        /// </summary>
        public frmCriaJpg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets only the module list before Init. The dimension values keep their default of zero,
        /// and vortex, bm and frmPosicaoMontagem stay unset.
        /// </summary>
        public frmCriaJpg(List<CapacidadeModuloVentilador> listModulos)
        {
            InitializeComponent();
            this.listModulos = listModulos;
            Init();
        }

        /// <summary>
        /// The bitmap, graphics, pen, font and brush are created before Init, because Init shows
        /// the form and the Paint handler uses them. grPanel needs panelImagens, so it comes after
        /// InitializeComponent.
        /// </summary>
        public frmCriaJpg(double alturaTotal, double larguraTotal, double comprimentoTotal, double pesoTotal, List<CapacidadeModuloVentilador> listModulos, string tipoSerie, bool transformaMontagem, FrmPosicaoMontagem frmPosicaoMontagem, double larguraBaixo, double larguraCima, VortexMdi vortex)
        {
            InitializeComponent();
            // Sized from the form's designer size at this point, before Paint widens the form.
            bm = new Bitmap(Width, Height);
            this.vortex = vortex;
            grBitmap = Graphics.FromImage(bm);
            // Drawing done through a CreateGraphics object is not kept; the next repaint of the
            // panel clears it, which is why Paint draws every label again.
            grPanel = panelImagens.CreateGraphics();
            penAlturaLargura = new Pen(Color.Black, 2);
            font = new Font("Arial", 8);
            brush = new SolidBrush(Color.Black);
            linhaLarguraP1 = new Point();
            linhaLarguraP2 = new Point();
            linhaAlturaP1 = new Point();
            linhaAlturaP2 = new Point();

            // Every dimension field must be set before Init, which lays out and paints with them.
            this.listModulos = listModulos;
            this.alturaTotal = alturaTotal;
            this.larguraTotal = larguraTotal;
            this.larguraBaixo = larguraBaixo;
            this.larguraCima = larguraCima;
            this.comprimentoTotal = comprimentoTotal;
            this.pesoTotal = pesoTotal;
            this.tipoSerie = tipoSerie;
            this.frmPosicaoMontagem = frmPosicaoMontagem;
            frmCriaJpg.transformaMontagem = transformaMontagem;

            Init();
        }

        /// <summary>
        /// Lays out the module pictures, then shows the form so that Paint produces the footer
        /// image. Failures are reported in a message box rather than passed to the caller.
        /// </summary>
        public void Init()
        {
            
            try
            {
                // Must come before Show, because the Paint handler that Show and Refresh trigger
                // reads pictureBox and listaMods.
                InsereFigurasNoPainel();
                Show();
                // Refresh makes the Paint handler run at once, and that handler draws the labels
                // and writes img_rodape.jpg. When mostrarForm is false, the form is hidden only
                // after that paint.
                Refresh();
                if (!mostrarForm)
                {
                    Refresh();
                    Hide();
                }
            }
            catch (Exception ex)
            {
                // Any exception from layout, drawing or saving ends here. The form may already be
                // shown and partly drawn.
                MessageDialogs.ShowError("Erro ao gerar imagem. Verifique se a máquina esta salva.", ex);
            }
        }

        #endregion Constructors

        #region Methods
        public void SetaPontosDeLargura()
        {
            // One row is used when the assembly is not stacked, or when IndiceAondeSobeMontagem is
            // at or past the last module, so no module reaches the upper row. Otherwise modules
            // before that index form the bottom row, and modules from it on form an upper row laid
            // out right to left.
            if (!transformaMontagem || pictureBox.Length <= FrmPosicaoMontagem.IndiceAondeSobeMontagem)
            {
                // Both endpoints get the same Y, because every bottom-row module is placed with
                // its bottom edge at the same height whatever its own height.
                linhaLarguraP1 = new Point(pictureBox[0].Location.X, pictureBox[0].Location.Y + pictureBox[0].Height + 19);
                linhaLarguraP2 = new Point(pictureBox[pictureBox.Length - 1].Location.X + pictureBox[pictureBox.Length - 1].Width, pictureBox[pictureBox.Length - 1].Location.Y + pictureBox[pictureBox.Length - 1].Height + 19);
            }
            else
            {
                linhaLarguraP1 = new Point(pictureBox[0].Location.X, pictureBox[0].Location.Y + pictureBox[0].Height + 19);
                // This branch reads the module before IndiceAondeSobeMontagem, so the index has to
                // be at least 1 whenever the layout is stacked.
                linhaLarguraP2 = new Point(pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem - 1].Location.X + pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem - 1].Width,
                          pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem - 1].Location.Y + pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem - 1].Height + 19);

                // The upper row runs leftward. Its dimension line therefore starts at the right
                // edge of the module at IndiceAondeSobeMontagem and ends at the left edge of the
                // last module, 19 px above the upper row.
                linhaLarguraTopP1 = new Point(pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem].Location.X + pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem].Width,
                                               pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem].Location.Y - 19);
                linhaLarguraTopP2 = new Point(pictureBox[(pictureBox.Length - 1)].Location.X,
                    pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem].Location.Y - 19);

            }

        }

        public void SetaPontosDeAltura()
        {
            if (!transformaMontagem || pictureBox.Length <= FrmPosicaoMontagem.IndiceAondeSobeMontagem)
            {
                linhaAlturaP1 = new Point(pictureBox[pictureBox.Length - 1].Location.X + pictureBox[pictureBox.Length - 1].Width + 3,
                                          pictureBox[pictureBox.Length - 1].Location.Y + pictureBox[pictureBox.Length - 1].Height + 6);

                linhaAlturaP2 = new Point(pictureBox[pictureBox.Length - 1].Location.X + pictureBox[pictureBox.Length - 1].Width + 3, pictureBox[pictureBox.Length - 1].Location.Y);
            }
            else
            {
                // Spans both rows: from just below the last bottom-row module up to the top of the
                // module at IndiceAondeSobeMontagem, which sits directly above it.
                linhaAlturaP1 = new Point(pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem - 1].Location.X + pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem - 1].Width + 3,
                                          pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem - 1].Location.Y + pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem - 1].Height + 3);

                linhaAlturaP2 = new Point(pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem].Location.X + pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem].Width + 3, pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem].Location.Y);
            }
        }

        /// <summary>
        /// Same split as SetaPontosDeLargura with other offsets: 3 px from the modules when
        /// stacked, 20 px above the first module otherwise.
        /// </summary>
        public void SetaPontosStrVistaLat()
        {
            if (!transformaMontagem || pictureBox.Length <= FrmPosicaoMontagem.IndiceAondeSobeMontagem)
            {
                linhaLarguraP1 = new Point(pictureBox[0].Location.X, pictureBox[0].Location.Y - 20);
                linhaLarguraP2 = new Point(pictureBox[pictureBox.Length - 1].Location.X + pictureBox[pictureBox.Length - 1].Width, pictureBox[pictureBox.Length - 1].Location.Y + pictureBox[pictureBox.Length - 1].Height + 19);
            }
            else
            {
                linhaLarguraP1 = new Point(pictureBox[0].Location.X, pictureBox[0].Location.Y + pictureBox[0].Height + 3);
                linhaLarguraP2 = new Point(pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem - 1].Location.X + pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem - 1].Width,
                          pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem - 1].Location.Y + pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem - 1].Height + 3);

                linhaLarguraTopP1 = new Point(pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem].Location.X + pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem].Width,
                                               pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem].Location.Y - 3);
                linhaLarguraTopP2 = new Point(pictureBox[(pictureBox.Length - 1)].Location.X,
                    pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem].Location.Y - 3);

            }

        }

        /// <summary>
        /// Runs on every paint and recomputes the front view's place from the current module
        /// layout. A single row of three 115 px modules at X 9 and Y 420 puts the front view at
        /// (404, 420), 127 px high.
        /// </summary>
        public void InsereVistaFrontal()
        {
            try
            {
                // Each paint makes the view visible, even when the designer or an earlier step hid
                // it.
                picVistaFrontal.Visible = true;
                // The front view takes the last module's height and stands 50 px to the right of
                // the row.
                picVistaFrontal.Height = pictureBox[pictureBox.Length - 1].Height;
                if (!transformaMontagem || pictureBox.Length <= FrmPosicaoMontagem.IndiceAondeSobeMontagem)
                    picVistaFrontal.Location = new Point(pictureBox[pictureBox.Length - 1].Location.X + pictureBox[pictureBox.Length - 1].Width + 50, pictureBox[pictureBox.Length - 1].Location.Y);
                else
                {
                    picVistaFrontal.Location = new Point(pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem - 1].Location.X + pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem - 1].Width + 50,
                                                         pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem - 1].Location.Y);
                    // For stacked assemblies a second front view is placed directly above the
                    // first, with the same size, so each row has one.
                    picVistaFrontalTop.Location = new Point(picVistaFrontal.Location.X, picVistaFrontal.Location.Y - picVistaFrontal.Height);
                    picVistaFrontalTop.Visible = true;
                    // The upper front view copies the lower one's size, so both rows show views of
                    // the same size.
                    picVistaFrontalTop.Height = picVistaFrontal.Height;
                    picVistaFrontalTop.Width = picVistaFrontal.Width;
                }
            }
            catch (Exception ex)
            {
                // The form is closed before the exception leaves the method.
                Close();
                throw ex;
            }
        }

        /// <summary>
        /// Rebuilds dicLarguraBot with one width label per module and writes each module's weight
        /// into a fresh copy of its template image. Dictionary points are panel coordinates for
        /// Paint, while grPic draws in the image's own pixel coordinates.
        /// </summary>
        private void InsereDimensoesNasPics()
        {
            // The 18 pt font is used for text drawn inside the module images. Those images are
            // stretched to their boxes, so the text scales with the box. Paint later uses this pen
            // for the length line.
            penAlturaLargura = new Pen(Color.Black, 2);
            font = new Font("Time New Roman", 18);
            brush = new SolidBrush(Color.Black);
            // New dictionaries on each call, so labels from an earlier paint are not drawn again.
            dicLarguraBot = new Dictionary<PointF, double>();
            dicLarguraTop = new Dictionary<PointF, double>();

            // Iterates listaMods, so the picture arrays must hold at least as many entries.
            // InsereFigurasNoPainel sizes both from the same list.
            for (int i = 0; i < listaMods.Count; i++)
            {

                int xLargura, yLargura;
                // The width label sits near the module's horizontal centre and 3 px above its
                // bottom edge. A module at X 124 with width 115 gives 124 + 57 - 15 = 166.
                xLargura = pictureBox[i].Location.X + pictureBox[i].Width / 2 - 15;
                yLargura = 0;
                yLargura = pictureBox[i].Location.Y + pictureBox[i].Height - 3;

                // Upper-row modules get their label 15 px above their top instead. The caller sets
                // the static indiceOndeSobeMontagem from FrmPosicaoMontagem.IndiceAondeSobeMontagem,
                // which the layout reads.
                if (indiceOndeSobeMontagem != 0 && i >= indiceOndeSobeMontagem)
                    yLargura = pictureBox[i].Location.Y - 15;
                // Each paint draws on a fresh copy of the module's template, so texts neither
                // pile up over repeated paints nor land on the template.
                pictureBox[i].Image = (Image)picDim[i].Image.Clone();
                // The Graphics object draws on the cloned image just assigned, never on the
                // template's own image.
                grPic = Graphics.FromImage(pictureBox[i].Image);
                
                // Mixing boxes, with or without filter, always get a width label, even with a
                // double exchanger.
                if (listaMods[i].PicModulo.Name.Equals("picCaixaMistura") || listaMods[i].PicModulo.Name.Equals("picCaixaMisturaComFiltro"))
                {
                    // The "Vortex" series reads Larguramodulo; any other series string reads
                    // LarguramoduloVortexPro.
                    dicLarguraBot.Add(new PointF(xLargura, yLargura), tipoSerie.Equals("Vortex") ? listaMods[i].Larguramodulo : listaMods[i].LarguramoduloVortexPro);
                }
                else
                {
                    // These four names are the coil modules. They are the only modules affected by
                    // duploTrocador.
                    if (listaMods[i].PicModulo.Name.Equals("picSerpentina") || listaMods[i].PicModulo.Name.Equals("picSerpentinaSemFiltro") || listaMods[i].PicModulo.Name.Equals("picSerpentinaAgAqFiltro") || listaMods[i].PicModulo.Name.Equals("picSerpentinaAgAq"))
                    {
                        // With a double exchanger the coil gets a red asterisk in place of its
                        // width, and no width entry is added for it.
                        if (duploTrocador)
                        {
                            // Coordinates here are inside the module image, not the panel.
                            grPic.DrawString("     * ", font, new SolidBrush(Color.Red), new PointF(pictureBox[i].Width / 2, pictureBox[i].Height + 50));
                        }
                        else
                            dicLarguraBot.Add(new PointF(xLargura, yLargura), tipoSerie.Equals("Vortex") ? listaMods[i].Larguramodulo : listaMods[i].LarguramoduloVortexPro);
                    }
                    else
                    {
                        dicLarguraBot.Add(new PointF(xLargura, yLargura), tipoSerie.Equals("Vortex") ? listaMods[i].Larguramodulo : listaMods[i].LarguramoduloVortexPro);
                    }
                }
                // Weights are drawn into the module image at Y 120. Coils show somaPesoTrocador
                // and the fan shows somaPesoVent, both static totals set from outside; every other
                // module shows its own weight for the series.
                if (tipoSerie.Equals("Vortex"))
                {
                    if (listaMods[i].PicModulo.Name.Equals("picSerpentina") || listaMods[i].PicModulo.Name.Equals("picSerpentinaSemFiltro") || listaMods[i].PicModulo.Name.Equals("picSerpentinaAgAqFiltro") || listaMods[i].PicModulo.Name.Equals("picSerpentinaAgAq"))
                    {
                        if (duploTrocador)
                            grPic.DrawString(" * ", font, new SolidBrush(Color.Red), new PointF((pictureBox[i].Width - 10) / 2, 120));
                        else
                            grPic.DrawString(somaPesoTrocador.ToString() + "kg", font, brush, new PointF((pictureBox[i].Width - 10) / 2, 120));
                    }
                    else if (listaMods[i].PicModulo.Name.Equals("picConjuntoMotorVentilador"))
                    {
                        // The fan shows the static somaPesoVent and not a weight taken from its
                        // own module entry.
                        grPic.DrawString(somaPesoVent.ToString() + "kg", font, brush, new PointF((pictureBox[i].Width - 10) / 2, 120));
                    }
                    else if (listaMods[i].PicModulo.Name.Equals("picCaixaMistura"))
                        grPic.DrawString(listaMods[i].PesoModuloVortex.ToString() + "kg", font, brush, new PointF((pictureBox[i].Width - 10) / 2, 120));

                    else
                    {
                        grPic.DrawString(listaMods[i].PesoModuloVortex.ToString() + "kg", font, brush, new PointF((pictureBox[i].Width - 10) / 2, 120));
                    }
                }
                else
                {
                    // Same choices as the Vortex branch, but this branch reads
                    // PesoModuloVortexPro.
                    if (listaMods[i].PicModulo.Name.Equals("picSerpentina") || listaMods[i].PicModulo.Name.Equals("picSerpentinaSemFiltro") || listaMods[i].PicModulo.Name.Equals("picSerpentinaAgAqFiltro") || listaMods[i].PicModulo.Name.Equals("picSerpentinaAgAq"))
                    {
                        if (duploTrocador)
                            grPic.DrawString(" * ", font, new SolidBrush(Color.Red), new PointF((pictureBox[i].Width - 10) / 2, 120));
                        else
                            grPic.DrawString(somaPesoTrocador.ToString() + "kg", font, brush, new PointF((pictureBox[i].Width - 10) / 2, 120));
                    }
                    else if (listaMods[i].PicModulo.Name.Equals("picConjuntoMotorVentilador"))
                        grPic.DrawString(somaPesoVent.ToString() + "kg", font, brush, new PointF((pictureBox[i].Width - 10) / 2, 120));
                    else if (listaMods[i].PicModulo.Name.Equals("picCaixaMistura"))
                        grPic.DrawString(listaMods[i].PesoModuloVortexPro.ToString() + "kg", font, brush, new PointF((pictureBox[i].Width - 10) / 2, 130));
                    else
                        grPic.DrawString(listaMods[i].PesoModuloVortexPro.ToString() + "kg", font, brush, new PointF((pictureBox[i].Width - 10) / 2, 120));
                }
            }
        }

        private void InsereLinhaLblLarguraAlturaVistaFrontal()
        {
            font = new Font("Arial", 8);
            brush = new SolidBrush(Color.Black);
            penAlturaLargura = new Pen(Color.Black, 3);

            linhaLarguraP1 = new Point(picVistaFrontal.Location.X, picVistaFrontal.Location.Y + picVistaFrontal.Height + 3);
            linhaLarguraP2 = new Point(picVistaFrontal.Location.X + picVistaFrontal.Width, picVistaFrontal.Location.Y + picVistaFrontal.Height + 3);

            int x = (linhaLarguraP2.X + linhaLarguraP1.X) / 2;
            int y = linhaLarguraP2.Y + 15;

            grPanel.DrawLine(penAlturaLargura, linhaLarguraP1, linhaLarguraP2);
            grPanel.DrawString("teste", font, brush, new PointF(66, 219));
            grPanel.DrawString(comprimentoTotal.ToString(), font, brush, new PointF(x, y));
        }

        /// <summary>
        /// For each module it picks the template, creates a box with the template's image and size,
        /// scales it for long assemblies, positions it, adds it to panelImagens and saves the
        /// module's picture to disk. Any exception is passed on to Init.
        /// </summary>
        private void InsereFigurasNoPainel()
        {
            try
            {
                // INICIALIZA O ARRAY PARA IMG E PARA INSERÇÃO DE DIMENSÔES
                listaMods = new List<CapacidadeModuloVentilador>();

                // listaMods is a new list holding the same items, so later changes to the caller's
                // list do not shift the indices used here.
                foreach (CapacidadeModuloVentilador cap in listModulos)
                {
                    listaMods.Add(cap);
                }

                // Both arrays have one slot per module and are indexed like listaMods.
                pictureBox = new PictureBox[listModulos.Count];
                picDim = new PictureBox[listModulos.Count];

                for (int i = 0; i < listModulos.Count; i++)
                {
                    picDim[i] = new PictureBox();
                    // IMAGENS CONJUNTO MOTOR VENTILADOR
                    if (listaMods[i].PicModulo.Name.Equals("picConjuntoMotorVentilador"))
                    {
                        // Only the fan module reads frmPosicaoMontagem, so that field must be set
                        // whenever the list holds a picConjuntoMotorVentilador entry. Positions
                        // other than V1, V2 and H5 fall to the plain template.
                        switch (frmPosicaoMontagem.Maquina.ConjuntoMotorVentilador.PosicaoMontagem)
                        {

                            case PosicaoMontagemVentilador.V1:
                                // Find(...)[0] throws when no control has that name. Every module
                                // name therefore needs a matching "<name>Dim" picture box inside
                                // panelImagens. The fan module instead picks its picture by
                                // mounting position.
                                picDim[i] = (PictureBox)panelImagens.Controls.Find("picConjuntoMotorVentiladorV1Dim", true)[0];
                                break;
                            case PosicaoMontagemVentilador.V2:
                                picDim[i] = (PictureBox)panelImagens.Controls.Find("picConjuntoMotorVentiladorV2Dim", true)[0];
                                break;
                            case PosicaoMontagemVentilador.H5:
                                picDim[i] = (PictureBox)panelImagens.Controls.Find("picConjuntoMotorVentiladorH5Dim", true)[0];
                                break;
                            default:
                                picDim[i] = (PictureBox)panelImagens.Controls.Find("picConjuntoMotorVentiladorDim", true)[0];
                                break;
                        }
                    }
                    else
                        picDim[i] = (PictureBox)panelImagens.Controls.Find(listaMods[i].PicModulo.Name + "Dim", true)[0];

                    pictureBox[i] = new PictureBox();
                    pictureBox[i].Visible = true;
                    // The template's Image object is shared until the first paint, which gives
                    // each module a copy to draw its texts on (InsereDimensoesNasPics).
                    pictureBox[i].Image = picDim[i].Image;
                    // Starts from the template's designer size, 115 x 127 for most modules and 115
                    // x 139 for the two mixing boxes.
                    pictureBox[i].Width = picDim[i].Width;
                    pictureBox[i].Height = picDim[i].Height;
                    // An upper row starting at index 5 or later shrinks every module to 76.5%: 115
                    // x 127 becomes 88 x 97, since Convert.ToInt32 rounds to the nearest integer.
                    if (FrmPosicaoMontagem.IndiceAondeSobeMontagem >= 5)
                    {
                        pictureBox[i].Width = Convert.ToInt32(picDim[i].Width * 0.765);
                        pictureBox[i].Height = Convert.ToInt32(picDim[i].Height * 0.765);
                        // Assigned again on each pass with the same value. Only the value from the
                        // last module matters.
                        picVistaFrontal.Width = 180;
                    }
                    // These branches apply only when IndiceAondeSobeMontagem is 0, so they never
                    // overlap the block above. Longer single rows are scaled down: at 0.936 a 115
                    // x 127 module becomes 108 x 119, at 0.80 it becomes 92 x 102, and at 0.756 it
                    // becomes 87 x 96.
                    if (FrmPosicaoMontagem.IndiceAondeSobeMontagem == 0 && listModulos.Count == 5)
                    {
                        // Five modules in one row keep their full size, and only the front view is
                        // narrowed to 205 px.
                        picVistaFrontal.Width = 205;
                    }
                    else if (FrmPosicaoMontagem.IndiceAondeSobeMontagem == 0 && listModulos.Count == 6)
                    {
                        pictureBox[i].Width = Convert.ToInt32(picDim[i].Width * 0.936);
                        pictureBox[i].Height = Convert.ToInt32(picDim[i].Height * 0.936);
                        picVistaFrontal.Width = 160;
                    }
                    else if (FrmPosicaoMontagem.IndiceAondeSobeMontagem == 0 && listModulos.Count == 7)
                    {
                        pictureBox[i].Width = Convert.ToInt32(picDim[i].Width * 0.80);
                        pictureBox[i].Height = Convert.ToInt32(picDim[i].Height * 0.80);
                        picVistaFrontal.Width = 160;
                    }
                    else if (FrmPosicaoMontagem.IndiceAondeSobeMontagem == 0 && listModulos.Count == 8)
                    {
                        pictureBox[i].Width = Convert.ToInt32(picDim[i].Width * 0.756);
                        pictureBox[i].Height = Convert.ToInt32(picDim[i].Height * 0.756);
                        picVistaFrontal.Width = 150;
                    }
                    // Stretching makes the template image fill the scaled box instead of being
                    // cropped.
                    pictureBox[i].SizeMode = PictureBoxSizeMode.StretchImage;

                    // local das figuras
                    if (!transformaMontagem || pictureBox.Length <= FrmPosicaoMontagem.IndiceAondeSobeMontagem)
                    {
                        // Single row: each module's bottom sits 65 px above the panel's bottom
                        // edge, and each module starts at the previous one's right edge. With the
                        // panel at (9, 12) and 600 px high, 127 px modules land at Y 420 and X 9,
                        // 124, 239.
                        if (i == 0)
                            pictureBox[i].Location = new Point(panelImagens.Location.X, panelImagens.Location.Y + panelImagens.Height - pictureBox[i].Height - 65);
                        else
                            pictureBox[i].Location = new Point(pictureBox[i - 1].Location.X + pictureBox[i - 1].Width, panelImagens.Location.Y + panelImagens.Height - pictureBox[i].Height - 65);
                    }
                    else
                    {
                        // Bottom-row modules sit 50 px above the panel bottom, at Y 435 for a 127
                        // px module. The module at the index goes over the last bottom module with
                        // a 5 px gap, at 435 - 127 - 5 = 303. Each later module goes to the left,
                        // its bottom matched to the previous one's.
                        if (i < FrmPosicaoMontagem.IndiceAondeSobeMontagem)
                        {
                            if (i == 0)
                                pictureBox[i].Location = new Point(panelImagens.Location.X, panelImagens.Location.Y + panelImagens.Height - pictureBox[i].Height - 50);
                            else
                                pictureBox[i].Location = new Point(pictureBox[i - 1].Location.X + pictureBox[i - 1].Width, panelImagens.Location.Y + panelImagens.Height - pictureBox[i].Height - 50);
                        }
                        else if (i == FrmPosicaoMontagem.IndiceAondeSobeMontagem)
                            pictureBox[i].Location = new Point(pictureBox[i - 1].Location.X, pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem - 1].Location.Y - pictureBox[FrmPosicaoMontagem.IndiceAondeSobeMontagem - 1].Height - 5);
                        else
                            pictureBox[i].Location = new Point(pictureBox[i - 1].Location.X - pictureBox[i].Width, pictureBox[i - 1].Location.Y + (pictureBox[i - 1].Height - pictureBox[i].Height));
                    }
                    // Boxes are added in order and BringToFront raises each one to the top of the
                    // z-order. Where boxes overlap, the later module shows.
                    panelImagens.Controls.Add(pictureBox[i]);
                    panelImagens.DrawToBitmap(bm, new Rectangle(panelImagens.Location.X, Location.Y, panelImagens.Width, panelImagens.Height));
                    pictureBox[i].BringToFront();
                    // Checked on each pass, so the folder is recreated if it vanishes during the
                    // loop.
                    if (!Directory.Exists(vortex.Config.DiretorioProjetos + @"\modulos"))
                    {
                        Directory.CreateDirectory(vortex.Config.DiretorioProjetos + @"\modulos");
                    }
                    // Saves the module's own image, not the dimension template. The file goes into
                    // the modulos folder with the index in its name, so i = 2 gives
                    // modulos\modulo2.jpg.
                    NonLockingSave(listaMods[i].PicModulo.Image, vortex.Config.DiretorioProjetos + @"\modulos\modulo" + i + ".jpg", ImageFormat.Jpeg);
                }
                
            }
            catch (Exception)
            {
                // Init mostra o erro e não mostra nem pinta o form com figuras faltando.
                throw;
            }
        }

        // INSERE DIMENSOES NAS VISTAS DOS MODULOS E A VISTA COMPLETA DA MAQUINA
        private void frmCriaJpg_Paint(object sender, PaintEventArgs e)
        {
            // Runs before the panel is captured, so the captured bitmap and the length line both
            // use the front view's current place and size.
            InsereVistaFrontal();
            // Runs on every paint and rebuilds both width dictionaries from scratch.
            InsereDimensoesNasPics();
            // Each label is drawn twice, on screen through grVortexPanel and into bmvortex, so the
            // saved footer matches what the form shows.
            Bitmap bmvortex = new Bitmap(panelImagens.Width, panelImagens.Height);
            // The screen surface and the bitmap get the same calls in the same order, which keeps
            // the two pictures identical.
            Graphics grVortexPanel = panelImagens.CreateGraphics();
            Graphics grMaqVortex = Graphics.FromImage(bmvortex);
            Pen penAlturaLarguraVortex = new Pen(Color.Black, 2);
            Font fontLblAlturaLargura = new Font("Arial", 8);

            brush = new SolidBrush(Color.Black);

            // The panel and its module pictures are captured first; the dimension lines and texts
            // are then drawn over the captured bitmap.
            panelImagens.DrawToBitmap(bmvortex, new Rectangle(0, 0, panelImagens.Width, panelImagens.Height));
            // Needs the layout from InsereFigurasNoPainel, and must run before the loop and line
            // below use linhaLarguraP1 and P2.
            SetaPontosDeLargura();

            // The total bottom width text sits 10 px left of the line's midpoint and 5 px below
            // it. A line from X 9 to X 354 gives X 171.
            int x = (linhaLarguraP2.X + linhaLarguraP1.X) / 2 - 10;
            int y = linhaLarguraP1.Y + 5;

            PointF pontoLarguraPic;
            string larguraPic;
            // Each value is printed with ToString plus "m" at its stored point, so a width of 1.2
            // reads "1.2m" under the current culture's number format.
            foreach (KeyValuePair<PointF, double> kvp in dicLarguraBot)
            {
                larguraPic = kvp.Value.ToString() + "m";
                pontoLarguraPic = kvp.Key;
                grVortexPanel.DrawString(larguraPic, fontLblAlturaLargura, brush, pontoLarguraPic);
                grMaqVortex.DrawString(larguraPic, fontLblAlturaLargura, brush, pontoLarguraPic);
            }

            // The bottom width line is drawn after the module labels, so it lies over any label
            // text it crosses.
            grVortexPanel.DrawLine(penAlturaLarguraVortex, linhaLarguraP1, linhaLarguraP2);
            grMaqVortex.DrawLine(penAlturaLarguraVortex, linhaLarguraP1, linhaLarguraP2);

            // With a double exchanger the total width is replaced by a red asterisk, which the red
            // note drawn further down explains.
            if (!duploTrocador)
            {
                grVortexPanel.DrawString(larguraBaixo.ToString() + "m", fontLblAlturaLargura, brush, new PointF(x, y));
                grMaqVortex.DrawString(larguraBaixo.ToString() + "m", fontLblAlturaLargura, brush, new PointF(x, y));
            }
            else
            {
                grVortexPanel.DrawString(" * ", fontLblAlturaLargura, new SolidBrush(Color.Red), new PointF(x, y));
                grMaqVortex.DrawString(" * ", fontLblAlturaLargura, new SolidBrush(Color.Red), new PointF(x, y));
            }
            // The upper-row width is drawn only for stacked assemblies, using the top line set by
            // SetaPontosDeLargura.
            if (transformaMontagem)
            {
                // The upper width text sits 10 px left of the upper line's midpoint and 20 px
                // above it.
                x = (linhaLarguraTopP2.X + linhaLarguraTopP1.X) / 2 - 10;
                y = linhaLarguraTopP1.Y - 20;

                grVortexPanel.DrawString(larguraCima.ToString() + "m", fontLblAlturaLargura, brush, new PointF(x, y));
                grMaqVortex.DrawString(larguraCima.ToString() + "m", fontLblAlturaLargura, brush, new PointF(x, y));

                grVortexPanel.DrawLine(penAlturaLarguraVortex, linhaLarguraTopP1, linhaLarguraTopP2);
                grMaqVortex.DrawLine(penAlturaLarguraVortex, linhaLarguraTopP1, linhaLarguraTopP2);
            }

            // Called after every width line is drawn, because it overwrites only the height
            // points.
            SetaPontosDeAltura();
            //INSERE LINHA DE ALTURA
            grVortexPanel.DrawLine(penAlturaLarguraVortex, linhaAlturaP1, linhaAlturaP2);
            grMaqVortex.DrawLine(penAlturaLarguraVortex, linhaAlturaP1, linhaAlturaP2);

            //INSERE TEXTO DE ALTURA
            int xAltura = linhaAlturaP1.X + 10;
            // The height text sits 10 px right of the line, at its vertical midpoint.
            int yAltura = (linhaAlturaP2.Y + linhaAlturaP1.Y) / 2;
            grVortexPanel.DrawString(alturaTotal.ToString() + "m", fontLblAlturaLargura, brush, new PointF(xAltura, yAltura));
            grMaqVortex.DrawString(alturaTotal.ToString() + "m", fontLblAlturaLargura, brush, new PointF(xAltura, yAltura));

            //INSERE LINHA DE COMPRIMENTO
            int xLinha, yLinha;
            xLinha = picVistaFrontal.Location.X;
            // The length line runs 19 px below the front view, and its text sits 5 px under the
            // line.
            yLinha = picVistaFrontal.Location.Y + picVistaFrontal.Height + 19;
            linhaLarguraP1 = new Point(xLinha, yLinha);

            xLinha = picVistaFrontal.Location.X + picVistaFrontal.Width;
            yLinha = picVistaFrontal.Location.Y + picVistaFrontal.Height + 19;
            linhaLarguraP2 = new Point(xLinha, yLinha);

            //INSERE TEXTO DE COMPRIMENTO
            int xtxtLargura = (linhaLarguraP2.X + linhaLarguraP1.X) / 2;
            int ytxtLargura = linhaLarguraP2.Y + 5;
            // This pen was last set by InsereDimensoesNasPics earlier in this paint, so the length
            // line is also black and 2 px wide.
            grVortexPanel.DrawLine(penAlturaLargura, linhaLarguraP1, linhaLarguraP2);
            grVortexPanel.DrawString(comprimentoTotal.ToString() + "m", fontLblAlturaLargura, brush, new PointF(xtxtLargura, ytxtLargura));

            grMaqVortex.DrawLine(penAlturaLargura, linhaLarguraP1, linhaLarguraP2);
            grMaqVortex.DrawString(comprimentoTotal.ToString() + "m", fontLblAlturaLargura, brush, new PointF(xtxtLargura, ytxtLargura));

            // The panel width is set from the front view's right edge before the title is placed,
            // so the title centres on the final width. A front view at X 500 with width 247 gives
            // width 782 and title X (9 + 782) / 2 = 395. The change also resizes panel1 through
            // panelImagens_Resize.
            panelImagens.Width = (picVistaFrontal.Location.X + picVistaFrontal.Width) + 35;



            // Title and note fonts are separate from the 8 pt label font so the headings stand
            // out.
            Font fontTitulo = new Font("Arial", 9, FontStyle.Bold);
            Font fontObs = new Font("Arial", 7, FontStyle.Bold);

            brush = new SolidBrush(Color.Black);

            //INSERE PESO MAQUINA
            grVortexPanel.DrawString("Peso Total: " + pesoTotal.ToString() + " kg", fontTitulo, brush, new PointF(((panelImagens.Location.X + panelImagens.Width) / 2), 10));
            grMaqVortex.DrawString("Peso Total: " + pesoTotal.ToString() + " kg", fontTitulo, brush, new PointF(((panelImagens.Location.X + panelImagens.Width) / 2), 10));

            //INSERE NOTA DE OBS
            grVortexPanel.DrawString("*Para filtragem simples acrescentar 2 pol. a medida do filtro,\n" +
                " para filtragem dupla acrescentar 4 pol.", fontObs, brush, new PointF(((panelImagens.Location.X + panelImagens.Width) / 2), 28));
            // The same note is drawn on the bitmap so the saved file carries it too.
            grMaqVortex.DrawString("*Para filtragem simples acrescentar 2 pol. a medida do filtro,\n" +
               " para filtragem dupla acrescentar 4 pol.", fontObs, brush, new PointF(((panelImagens.Location.X + panelImagens.Width) / 2), 28));

            //DEFINE COORDENAS LEGENDAS *Onde Sobe Máquina*
            int yLegendaLateral, yLegendaFrontal;
            // Both captions default to Y 0 and are always overwritten by one of the branches
            // below.
            yLegendaLateral = 0;
            yLegendaFrontal = 0;

            // Stacked layouts lift the view captions 120 px above the bottom row so they clear the
            // upper row, or 150 px with more than 8 modules. With 3 or fewer modules the captions
            // take fixed positions at 55 and 100.
            if (indiceOndeSobeMontagem != 0)
            {
                // Uses this class's static indiceOndeSobeMontagem, not the FrmPosicaoMontagem
                // value used for the layout. A bottom row at Y 435 puts the side caption at 315.
                yLegendaLateral = pictureBox[0].Location.Y - 120;
                yLegendaFrontal = picVistaFrontal.Location.Y - 120;

                if (pictureBox.Length > 8)
                {
                    yLegendaLateral = pictureBox[0].Location.Y - 150; ;
                    yLegendaFrontal = picVistaFrontal.Location.Y - 150;
                }
                // Checked last, so with three or fewer modules the fixed positions win over both
                // offsets above.
                if (pictureBox.Length <= 3)
                {
                    yLegendaLateral = 55;
                    yLegendaFrontal = 100;
                }
            }
            else
            {
                // Single row: each caption sits 20 px above its picture. Modules at Y 420 put
                // "Vista Lateral" at Y 400.
                yLegendaLateral = pictureBox[0].Location.Y - 20;
                yLegendaFrontal = picVistaFrontal.Location.Y - 20;
            }

            //INSERE TEXTOS VISTAS
            grVortexPanel.DrawString("Vista Lateral", fontTitulo, brush, new PointF(pictureBox[0].Location.X, yLegendaLateral));
            grMaqVortex.DrawString("Vista Lateral", fontTitulo, brush, new PointF(pictureBox[0].Location.X, yLegendaLateral));

            grVortexPanel.DrawString("Vista Frontal", fontTitulo, brush, new PointF(picVistaFrontal.Location.X, yLegendaFrontal));
            grMaqVortex.DrawString("Vista Frontal", fontTitulo, brush, new PointF(picVistaFrontal.Location.X, yLegendaFrontal));

            // Follows mostraMsgDuploTrocador, which only the DuploTrocador property keeps in step
            // with duploTrocador.
            if (mostraMsgDuploTrocador)
            {
                // The red note is placed 250 px left of the panel's right edge coordinate and 50
                // px from the top.
                grVortexPanel.DrawString("* Selecionado duplo trocador " + '\n' +
                                    "verifique dimensões e pesos com seu" + '\n' +
                                     "consultor Contoso", fontTitulo, new SolidBrush(Color.Red), new PointF(panelImagens.Location.X + panelImagens.Width - 250, 50));

                grMaqVortex.DrawString("* Selecionado duplo trocador " + '\n' +
                                     "verifique dimensões e pesos com seu" + '\n' +
                                      "consultor Contoso", fontTitulo, new SolidBrush(Color.Red), new PointF(panelImagens.Location.X + panelImagens.Width - 250, 50));
            }
            // The form takes the panel width plus a 25 px margin.
            Width = panelImagens.Width + 25;

            // Written on every paint; the file is marked hidden afterwards.
            NonLockingSave(bmvortex, vortex.Config.DiretorioProjetos + @"\img_rodape.jpg", ImageFormat.Png);

            // NonLockingSave resets attributes before deleting, so the hidden file from an earlier
            // paint can still be replaced on the next one.
            if (File.Exists(vortex.Config.DiretorioProjetos + @"\img_rodape.jpg"))
            {
                File.SetAttributes(vortex.Config.DiretorioProjetos + @"\img_rodape.jpg", FileAttributes.Hidden);
            }
        }

        /// <summary>
        /// Writes img to fn through a memory buffer. Any existing file is deleted first. If
        /// encoding or writing fails, a partly written file is removed and the exception is
        /// rethrown. The format argument alone decides the encoding, whatever extension fn has.
        /// </summary>
        public static void NonLockingSave(Image img, string fn, ImageFormat format)
        {

            // FileMode.CreateNew below throws if the file exists, so any old file is removed
            // first. Attributes are reset to Normal because File.Delete refuses read-only files.
            if (File.Exists(fn))
            {
                File.SetAttributes(fn, FileAttributes.Normal);
                File.Delete(fn);
            }
            try
            {
                // The whole image is encoded here, so a failure in encoding occurs before the
                // output file is created.
                MemoryStream memMem = new MemoryStream();
                // The image is encoded from a clone into memory first, so the output file is open
                // only while the finished bytes are written.
                Image clone = (Image)img.Clone();
                // Saving the clone leaves the caller's image as it was, and the clone is disposed
                // as soon as its bytes are in the buffer.
                clone.Save(memMem, format);
                clone.Dispose();
                byte[] data = memMem.ToArray();
                memMem.Close();
                memMem.Dispose();
                // CreateNew relies on the deletion above. Any file that reappears in between makes
                // this open throw, and the catch then deletes it.
                FileStream outFile = new FileStream(fn, FileMode.CreateNew, FileAccess.Write);
                try
                {
                    outFile.Write(data, 0, data.Length);
                }
                finally
                {
                    outFile.Close();
                    outFile.Dispose();
                }
            }
            catch
            {
                // Leaves no partial output behind, at the cost of also removing anything that
                // CreateNew refused to overwrite.
                if (File.Exists(fn))
                    File.Delete(fn);
                throw;
            }
        }

        /// <summary>
        /// Reads the whole file into memory and builds the bitmap from that, so the returned image
        /// does not keep the file open.
        /// </summary>
        public static Image NonLockingOpen(string filename)
        {

            Image image;
            // The file's size, read before opening, sets the buffer length, and all later reads
            // and writes use it.
            long length = new FileInfo(filename).Length;
            FileStream inFile = new FileStream(filename, FileMode.Open, FileAccess.Read);
            byte[] data = new byte[length];
            try
            {
                inFile.Read(data, 0, (int)length);
            }
            finally
            {
                inFile.Close();
                inFile.Dispose();
            }
            // The Bitmap is built from this in-memory copy, and the FileStream was closed above,
            // so the file itself stays free.
            MemoryStream memMem = new MemoryStream();
            memMem.Write(data, 0, (int)length);
            image = (Image)new Bitmap(memMem);
            memMem.Close();
            return image;
        }

        private void panelImagens_Resize(object sender, EventArgs e)
        {
            // Keeps the note panel under the drawing as wide as the drawing.
            panel1.Width = panelImagens.Width;
        } 
        #endregion Methods

        #region Windows Form Designer generated code
        /// <summary>
        /// Holds designer components that Dispose releases.
        /// </summary>
        private IContainer components;
        private Panel panelImagens;
        /// <summary>
        /// Each Dim box is a hidden template whose name is a module's PicModulo.Name plus "Dim".
        /// Renaming one breaks the lookup in InsereFigurasNoPainel.
        /// </summary>
        private PictureBox picCaixaMisturaDim;
        private PictureBox picModuloResistenciaDim;
        private PictureBox picEqualizadorDim;
        private PictureBox picConjuntoMotorVentiladorDim;
        private PictureBox picSerpentinaDim;
        private PictureBox picEqualizadorUmidificadorDim;
        private PictureBox picEqualizadorUmidResDim;
        private PictureBox picEqualizador3Dim;
        private PictureBox picEqualizador2Dim;
        private PictureBox picFiltroAbsolutoDim;
        private PictureBox picFiltroFinoDim;
        private PictureBox picAtenuadorDim;
        private PictureBox picSerpentinaSemFiltroDim;
        private PictureBox picSerpentinaAgAqFiltroDim;
        private PictureBox picFiltroAbsolutoConeParaEsquerdaDim;
        private PictureBox picFiltroFinoConeParaEsquerdaDim;
        /// <summary>
        /// The front view templates are 247 x 139 in the designer. InsereFigurasNoPainel and
        /// InsereVistaFrontal resize them at run time.
        /// </summary>
        private PictureBox picVistaFrontal;
        private PictureBox picVistaFrontalTop;
        private PictureBox picCaixaMisturaComFiltroDim;
        private PictureBox picSerpentinaAgAqDim;
        private PictureBox picDuploTrocadorDim;
        private PictureBox picConjuntoMotorVentiladorV1Dim;
        private PictureBox picConjuntoMotorVentiladorV2Dim;
        private PictureBox picConjuntoMotorVentiladorH5Dim;
        private PictureBox picEqualizador5Dim;
        private PictureBox picEqualizador4Dim;
        private PictureBox picAtenuador5Dim;
        private PictureBox picAtenuador4Dim;
        private PictureBox picAtenuador3Dim;
        private PictureBox picAtenuador2Dim;
        private PictureBox picEqualizador6Dim;
        private PictureBox picEqualizador7Dim;
        private PictureBox picEqualizador8Dim;
        private Label label1;
        /// <summary>
        /// Holds the height note label under the drawing, and panelImagens_Resize keeps it as wide
        /// as panelImagens.
        /// </summary>
        private Panel panel1;

        /// <summary>
        /// Disposes the designer container when disposing. Bitmaps, pens, fonts and Graphics
        /// created in this class are not held in it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places panelImagens at (9, 12) with size 991 x 600 and panel1 directly below it at Y
        /// 612. The templates are stacked hidden inside panelImagens. The Paint and Resize handlers
        /// are attached here, so nothing is drawn until this method has run.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCriaJpg));
            this.panelImagens = new Panel();
            this.picEqualizador6Dim = new PictureBox();
            this.picEqualizador7Dim = new PictureBox();
            this.picEqualizador8Dim = new PictureBox();
            this.picAtenuador5Dim = new PictureBox();
            this.picAtenuador4Dim = new PictureBox();
            this.picAtenuador3Dim = new PictureBox();
            this.picAtenuador2Dim = new PictureBox();
            this.picEqualizador5Dim = new PictureBox();
            this.picEqualizador4Dim = new PictureBox();
            this.picConjuntoMotorVentiladorH5Dim = new PictureBox();
            this.picConjuntoMotorVentiladorV2Dim = new PictureBox();
            this.picConjuntoMotorVentiladorV1Dim = new PictureBox();
            this.picDuploTrocadorDim = new PictureBox();
            this.picSerpentinaAgAqDim = new PictureBox();
            this.picCaixaMisturaComFiltroDim = new PictureBox();
            this.picVistaFrontalTop = new PictureBox();
            this.picVistaFrontal = new PictureBox();
            this.picFiltroAbsolutoConeParaEsquerdaDim = new PictureBox();
            this.picFiltroFinoConeParaEsquerdaDim = new PictureBox();
            this.picSerpentinaAgAqFiltroDim = new PictureBox();
            this.picSerpentinaSemFiltroDim = new PictureBox();
            this.picEqualizador3Dim = new PictureBox();
            this.picEqualizador2Dim = new PictureBox();
            this.picFiltroAbsolutoDim = new PictureBox();
            this.picFiltroFinoDim = new PictureBox();
            this.picAtenuadorDim = new PictureBox();
            this.picEqualizadorUmidificadorDim = new PictureBox();
            this.picEqualizadorUmidResDim = new PictureBox();
            this.picModuloResistenciaDim = new PictureBox();
            this.picEqualizadorDim = new PictureBox();
            this.picConjuntoMotorVentiladorDim = new PictureBox();
            this.picSerpentinaDim = new PictureBox();
            this.picCaixaMisturaDim = new PictureBox();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.panelImagens.SuspendLayout();
            ((ISupportInitialize)(this.picEqualizador6Dim)).BeginInit();
            ((ISupportInitialize)(this.picEqualizador7Dim)).BeginInit();
            ((ISupportInitialize)(this.picEqualizador8Dim)).BeginInit();
            ((ISupportInitialize)(this.picAtenuador5Dim)).BeginInit();
            ((ISupportInitialize)(this.picAtenuador4Dim)).BeginInit();
            ((ISupportInitialize)(this.picAtenuador3Dim)).BeginInit();
            ((ISupportInitialize)(this.picAtenuador2Dim)).BeginInit();
            ((ISupportInitialize)(this.picEqualizador5Dim)).BeginInit();
            ((ISupportInitialize)(this.picEqualizador4Dim)).BeginInit();
            ((ISupportInitialize)(this.picConjuntoMotorVentiladorH5Dim)).BeginInit();
            ((ISupportInitialize)(this.picConjuntoMotorVentiladorV2Dim)).BeginInit();
            ((ISupportInitialize)(this.picConjuntoMotorVentiladorV1Dim)).BeginInit();
            ((ISupportInitialize)(this.picDuploTrocadorDim)).BeginInit();
            ((ISupportInitialize)(this.picSerpentinaAgAqDim)).BeginInit();
            ((ISupportInitialize)(this.picCaixaMisturaComFiltroDim)).BeginInit();
            ((ISupportInitialize)(this.picVistaFrontalTop)).BeginInit();
            ((ISupportInitialize)(this.picVistaFrontal)).BeginInit();
            ((ISupportInitialize)(this.picFiltroAbsolutoConeParaEsquerdaDim)).BeginInit();
            ((ISupportInitialize)(this.picFiltroFinoConeParaEsquerdaDim)).BeginInit();
            ((ISupportInitialize)(this.picSerpentinaAgAqFiltroDim)).BeginInit();
            ((ISupportInitialize)(this.picSerpentinaSemFiltroDim)).BeginInit();
            ((ISupportInitialize)(this.picEqualizador3Dim)).BeginInit();
            ((ISupportInitialize)(this.picEqualizador2Dim)).BeginInit();
            ((ISupportInitialize)(this.picFiltroAbsolutoDim)).BeginInit();
            ((ISupportInitialize)(this.picFiltroFinoDim)).BeginInit();
            ((ISupportInitialize)(this.picAtenuadorDim)).BeginInit();
            ((ISupportInitialize)(this.picEqualizadorUmidificadorDim)).BeginInit();
            ((ISupportInitialize)(this.picEqualizadorUmidResDim)).BeginInit();
            ((ISupportInitialize)(this.picModuloResistenciaDim)).BeginInit();
            ((ISupportInitialize)(this.picEqualizadorDim)).BeginInit();
            ((ISupportInitialize)(this.picConjuntoMotorVentiladorDim)).BeginInit();
            ((ISupportInitialize)(this.picSerpentinaDim)).BeginInit();
            ((ISupportInitialize)(this.picCaixaMisturaDim)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelImagens
            // 
            this.panelImagens.BackColor = Color.White;
            this.panelImagens.Controls.Add(this.picEqualizador6Dim);
            this.panelImagens.Controls.Add(this.picEqualizador7Dim);
            this.panelImagens.Controls.Add(this.picEqualizador8Dim);
            this.panelImagens.Controls.Add(this.picAtenuador5Dim);
            this.panelImagens.Controls.Add(this.picAtenuador4Dim);
            this.panelImagens.Controls.Add(this.picAtenuador3Dim);
            this.panelImagens.Controls.Add(this.picAtenuador2Dim);
            this.panelImagens.Controls.Add(this.picEqualizador5Dim);
            this.panelImagens.Controls.Add(this.picEqualizador4Dim);
            this.panelImagens.Controls.Add(this.picConjuntoMotorVentiladorH5Dim);
            this.panelImagens.Controls.Add(this.picConjuntoMotorVentiladorV2Dim);
            this.panelImagens.Controls.Add(this.picConjuntoMotorVentiladorV1Dim);
            this.panelImagens.Controls.Add(this.picDuploTrocadorDim);
            this.panelImagens.Controls.Add(this.picSerpentinaAgAqDim);
            this.panelImagens.Controls.Add(this.picCaixaMisturaComFiltroDim);
            this.panelImagens.Controls.Add(this.picVistaFrontalTop);
            this.panelImagens.Controls.Add(this.picVistaFrontal);
            this.panelImagens.Controls.Add(this.picFiltroAbsolutoConeParaEsquerdaDim);
            this.panelImagens.Controls.Add(this.picFiltroFinoConeParaEsquerdaDim);
            this.panelImagens.Controls.Add(this.picSerpentinaAgAqFiltroDim);
            this.panelImagens.Controls.Add(this.picSerpentinaSemFiltroDim);
            this.panelImagens.Controls.Add(this.picEqualizador3Dim);
            this.panelImagens.Controls.Add(this.picEqualizador2Dim);
            this.panelImagens.Controls.Add(this.picFiltroAbsolutoDim);
            this.panelImagens.Controls.Add(this.picFiltroFinoDim);
            this.panelImagens.Controls.Add(this.picAtenuadorDim);
            this.panelImagens.Controls.Add(this.picEqualizadorUmidificadorDim);
            this.panelImagens.Controls.Add(this.picEqualizadorUmidResDim);
            this.panelImagens.Controls.Add(this.picModuloResistenciaDim);
            this.panelImagens.Controls.Add(this.picEqualizadorDim);
            this.panelImagens.Controls.Add(this.picConjuntoMotorVentiladorDim);
            this.panelImagens.Controls.Add(this.picSerpentinaDim);
            this.panelImagens.Controls.Add(this.picCaixaMisturaDim);
            this.panelImagens.Location = new Point(9, 12);
            this.panelImagens.Name = "panelImagens";
            this.panelImagens.Size = new Size(991, 600);
            this.panelImagens.TabIndex = 0;
            this.panelImagens.Resize += new EventHandler(this.panelImagens_Resize);
            // 
            // picEqualizador6Dim
            // 
            this.picEqualizador6Dim.ErrorImage = null;
            this.picEqualizador6Dim.Image = ((Image)(resources.GetObject("picEqualizador6Dim.Image")));
            this.picEqualizador6Dim.Location = new Point(487, 653);
            this.picEqualizador6Dim.Name = "picEqualizador6Dim";
            this.picEqualizador6Dim.Size = new Size(115, 127);
            this.picEqualizador6Dim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picEqualizador6Dim.TabIndex = 31;
            this.picEqualizador6Dim.TabStop = false;
            this.picEqualizador6Dim.Visible = false;
            // 
            // picEqualizador7Dim
            // 
            this.picEqualizador7Dim.ErrorImage = null;
            this.picEqualizador7Dim.Image = ((Image)(resources.GetObject("picEqualizador7Dim.Image")));
            this.picEqualizador7Dim.Location = new Point(608, 655);
            this.picEqualizador7Dim.Name = "picEqualizador7Dim";
            this.picEqualizador7Dim.Size = new Size(115, 127);
            this.picEqualizador7Dim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picEqualizador7Dim.TabIndex = 30;
            this.picEqualizador7Dim.TabStop = false;
            this.picEqualizador7Dim.Visible = false;
            // 
            // picEqualizador8Dim
            // 
            this.picEqualizador8Dim.ErrorImage = null;
            this.picEqualizador8Dim.Image = ((Image)(resources.GetObject("picEqualizador8Dim.Image")));
            this.picEqualizador8Dim.Location = new Point(729, 655);
            this.picEqualizador8Dim.Name = "picEqualizador8Dim";
            this.picEqualizador8Dim.Size = new Size(115, 127);
            this.picEqualizador8Dim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picEqualizador8Dim.TabIndex = 29;
            this.picEqualizador8Dim.TabStop = false;
            this.picEqualizador8Dim.Visible = false;
            // 
            // picAtenuador5Dim
            // 
            this.picAtenuador5Dim.ErrorImage = null;
            this.picAtenuador5Dim.Image = ((Image)(resources.GetObject("picAtenuador5Dim.Image")));
            this.picAtenuador5Dim.Location = new Point(850, 653);
            this.picAtenuador5Dim.Name = "picAtenuador5Dim";
            this.picAtenuador5Dim.Size = new Size(115, 127);
            this.picAtenuador5Dim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picAtenuador5Dim.TabIndex = 28;
            this.picAtenuador5Dim.TabStop = false;
            this.picAtenuador5Dim.Visible = false;
            // 
            // picAtenuador4Dim
            // 
            this.picAtenuador4Dim.ErrorImage = null;
            this.picAtenuador4Dim.Image = ((Image)(resources.GetObject("picAtenuador4Dim.Image")));
            this.picAtenuador4Dim.Location = new Point(850, 520);
            this.picAtenuador4Dim.Name = "picAtenuador4Dim";
            this.picAtenuador4Dim.Size = new Size(115, 127);
            this.picAtenuador4Dim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picAtenuador4Dim.TabIndex = 27;
            this.picAtenuador4Dim.TabStop = false;
            this.picAtenuador4Dim.Visible = false;
            // 
            // picAtenuador3Dim
            // 
            this.picAtenuador3Dim.ErrorImage = null;
            this.picAtenuador3Dim.Image = ((Image)(resources.GetObject("picAtenuador3Dim.Image")));
            this.picAtenuador3Dim.Location = new Point(729, 522);
            this.picAtenuador3Dim.Name = "picAtenuador3Dim";
            this.picAtenuador3Dim.Size = new Size(115, 127);
            this.picAtenuador3Dim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picAtenuador3Dim.TabIndex = 26;
            this.picAtenuador3Dim.TabStop = false;
            this.picAtenuador3Dim.Visible = false;
            // 
            // picAtenuador2Dim
            // 
            this.picAtenuador2Dim.ErrorImage = null;
            this.picAtenuador2Dim.Image = ((Image)(resources.GetObject("picAtenuador2Dim.Image")));
            this.picAtenuador2Dim.Location = new Point(608, 520);
            this.picAtenuador2Dim.Name = "picAtenuador2Dim";
            this.picAtenuador2Dim.Size = new Size(115, 127);
            this.picAtenuador2Dim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picAtenuador2Dim.TabIndex = 25;
            this.picAtenuador2Dim.TabStop = false;
            this.picAtenuador2Dim.Visible = false;
            // 
            // picEqualizador5Dim
            // 
            this.picEqualizador5Dim.ErrorImage = null;
            this.picEqualizador5Dim.Image = ((Image)(resources.GetObject("picEqualizador5Dim.Image")));
            this.picEqualizador5Dim.Location = new Point(487, 520);
            this.picEqualizador5Dim.Name = "picEqualizador5Dim";
            this.picEqualizador5Dim.Size = new Size(115, 127);
            this.picEqualizador5Dim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picEqualizador5Dim.TabIndex = 24;
            this.picEqualizador5Dim.TabStop = false;
            this.picEqualizador5Dim.Visible = false;
            // 
            // picEqualizador4Dim
            // 
            this.picEqualizador4Dim.ErrorImage = null;
            this.picEqualizador4Dim.Image = ((Image)(resources.GetObject("picEqualizador4Dim.Image")));
            this.picEqualizador4Dim.Location = new Point(366, 520);
            this.picEqualizador4Dim.Name = "picEqualizador4Dim";
            this.picEqualizador4Dim.Size = new Size(115, 127);
            this.picEqualizador4Dim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picEqualizador4Dim.TabIndex = 23;
            this.picEqualizador4Dim.TabStop = false;
            this.picEqualizador4Dim.Visible = false;
            // 
            // picConjuntoMotorVentiladorH5Dim
            // 
            this.picConjuntoMotorVentiladorH5Dim.ErrorImage = null;
            this.picConjuntoMotorVentiladorH5Dim.Image = ((Image)(resources.GetObject("picConjuntoMotorVentiladorH5Dim.Image")));
            this.picConjuntoMotorVentiladorH5Dim.Location = new Point(245, 520);
            this.picConjuntoMotorVentiladorH5Dim.Name = "picConjuntoMotorVentiladorH5Dim";
            this.picConjuntoMotorVentiladorH5Dim.Size = new Size(115, 127);
            this.picConjuntoMotorVentiladorH5Dim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picConjuntoMotorVentiladorH5Dim.TabIndex = 22;
            this.picConjuntoMotorVentiladorH5Dim.TabStop = false;
            this.picConjuntoMotorVentiladorH5Dim.Visible = false;
            // 
            // picConjuntoMotorVentiladorV2Dim
            // 
            this.picConjuntoMotorVentiladorV2Dim.ErrorImage = null;
            this.picConjuntoMotorVentiladorV2Dim.Image = ((Image)(resources.GetObject("picConjuntoMotorVentiladorV2Dim.Image")));
            this.picConjuntoMotorVentiladorV2Dim.Location = new Point(124, 520);
            this.picConjuntoMotorVentiladorV2Dim.Name = "picConjuntoMotorVentiladorV2Dim";
            this.picConjuntoMotorVentiladorV2Dim.Size = new Size(115, 127);
            this.picConjuntoMotorVentiladorV2Dim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picConjuntoMotorVentiladorV2Dim.TabIndex = 21;
            this.picConjuntoMotorVentiladorV2Dim.TabStop = false;
            this.picConjuntoMotorVentiladorV2Dim.Visible = false;
            // 
            // picConjuntoMotorVentiladorV1Dim
            // 
            this.picConjuntoMotorVentiladorV1Dim.ErrorImage = null;
            this.picConjuntoMotorVentiladorV1Dim.Image = ((Image)(resources.GetObject("picConjuntoMotorVentiladorV1Dim.Image")));
            this.picConjuntoMotorVentiladorV1Dim.Location = new Point(3, 522);
            this.picConjuntoMotorVentiladorV1Dim.Name = "picConjuntoMotorVentiladorV1Dim";
            this.picConjuntoMotorVentiladorV1Dim.Size = new Size(115, 127);
            this.picConjuntoMotorVentiladorV1Dim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picConjuntoMotorVentiladorV1Dim.TabIndex = 20;
            this.picConjuntoMotorVentiladorV1Dim.TabStop = false;
            this.picConjuntoMotorVentiladorV1Dim.Visible = false;
            // 
            // picDuploTrocadorDim
            // 
            this.picDuploTrocadorDim.ErrorImage = null;
            this.picDuploTrocadorDim.Image = ((Image)(resources.GetObject("picDuploTrocadorDim.Image")));
            this.picDuploTrocadorDim.Location = new Point(850, 109);
            this.picDuploTrocadorDim.Name = "picDuploTrocadorDim";
            this.picDuploTrocadorDim.Size = new Size(115, 127);
            this.picDuploTrocadorDim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picDuploTrocadorDim.TabIndex = 19;
            this.picDuploTrocadorDim.TabStop = false;
            this.picDuploTrocadorDim.Visible = false;
            // 
            // picSerpentinaAgAqDim
            // 
            this.picSerpentinaAgAqDim.ErrorImage = null;
            this.picSerpentinaAgAqDim.Image = ((Image)(resources.GetObject("picSerpentinaAgAqDim.Image")));
            this.picSerpentinaAgAqDim.Location = new Point(729, 109);
            this.picSerpentinaAgAqDim.Name = "picSerpentinaAgAqDim";
            this.picSerpentinaAgAqDim.Size = new Size(115, 127);
            this.picSerpentinaAgAqDim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picSerpentinaAgAqDim.TabIndex = 18;
            this.picSerpentinaAgAqDim.TabStop = false;
            this.picSerpentinaAgAqDim.Visible = false;
            // 
            // picCaixaMisturaComFiltroDim
            // 
            this.picCaixaMisturaComFiltroDim.ErrorImage = null;
            this.picCaixaMisturaComFiltroDim.Image = ((Image)(resources.GetObject("picCaixaMisturaComFiltroDim.Image")));
            this.picCaixaMisturaComFiltroDim.Location = new Point(3, 226);
            this.picCaixaMisturaComFiltroDim.Name = "picCaixaMisturaComFiltroDim";
            this.picCaixaMisturaComFiltroDim.Size = new Size(115, 139);
            this.picCaixaMisturaComFiltroDim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picCaixaMisturaComFiltroDim.TabIndex = 17;
            this.picCaixaMisturaComFiltroDim.TabStop = false;
            this.picCaixaMisturaComFiltroDim.Visible = false;
            // 
            // picVistaFrontalTop
            // 
            this.picVistaFrontalTop.Image = ((Image)(resources.GetObject("picVistaFrontalTop.Image")));
            this.picVistaFrontalTop.Location = new Point(476, 97);
            this.picVistaFrontalTop.Name = "picVistaFrontalTop";
            this.picVistaFrontalTop.Size = new Size(247, 139);
            this.picVistaFrontalTop.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picVistaFrontalTop.TabIndex = 16;
            this.picVistaFrontalTop.TabStop = false;
            this.picVistaFrontalTop.Visible = false;
            // 
            // picVistaFrontal
            // 
            this.picVistaFrontal.Image = ((Image)(resources.GetObject("picVistaFrontal.Image")));
            this.picVistaFrontal.Location = new Point(223, 97);
            this.picVistaFrontal.Name = "picVistaFrontal";
            this.picVistaFrontal.Size = new Size(247, 139);
            this.picVistaFrontal.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picVistaFrontal.TabIndex = 15;
            this.picVistaFrontal.TabStop = false;
            this.picVistaFrontal.Visible = false;
            // 
            // picFiltroAbsolutoConeParaEsquerdaDim
            // 
            this.picFiltroAbsolutoConeParaEsquerdaDim.ErrorImage = null;
            this.picFiltroAbsolutoConeParaEsquerdaDim.Image = ((Image)(resources.GetObject("picFiltroAbsolutoConeParaEsquerdaDim.Image")));
            this.picFiltroAbsolutoConeParaEsquerdaDim.Location = new Point(850, 387);
            this.picFiltroAbsolutoConeParaEsquerdaDim.Name = "picFiltroAbsolutoConeParaEsquerdaDim";
            this.picFiltroAbsolutoConeParaEsquerdaDim.Size = new Size(115, 127);
            this.picFiltroAbsolutoConeParaEsquerdaDim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picFiltroAbsolutoConeParaEsquerdaDim.TabIndex = 14;
            this.picFiltroAbsolutoConeParaEsquerdaDim.TabStop = false;
            this.picFiltroAbsolutoConeParaEsquerdaDim.Visible = false;
            // 
            // picFiltroFinoConeParaEsquerdaDim
            // 
            this.picFiltroFinoConeParaEsquerdaDim.ErrorImage = null;
            this.picFiltroFinoConeParaEsquerdaDim.Image = ((Image)(resources.GetObject("picFiltroFinoConeParaEsquerdaDim.Image")));
            this.picFiltroFinoConeParaEsquerdaDim.Location = new Point(850, 242);
            this.picFiltroFinoConeParaEsquerdaDim.Name = "picFiltroFinoConeParaEsquerdaDim";
            this.picFiltroFinoConeParaEsquerdaDim.Size = new Size(115, 127);
            this.picFiltroFinoConeParaEsquerdaDim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picFiltroFinoConeParaEsquerdaDim.TabIndex = 13;
            this.picFiltroFinoConeParaEsquerdaDim.TabStop = false;
            this.picFiltroFinoConeParaEsquerdaDim.Visible = false;
            // 
            // picSerpentinaAgAqFiltroDim
            // 
            this.picSerpentinaAgAqFiltroDim.ErrorImage = null;
            this.picSerpentinaAgAqFiltroDim.Image = ((Image)(resources.GetObject("picSerpentinaAgAqFiltroDim.Image")));
            this.picSerpentinaAgAqFiltroDim.Location = new Point(245, 242);
            this.picSerpentinaAgAqFiltroDim.Name = "picSerpentinaAgAqFiltroDim";
            this.picSerpentinaAgAqFiltroDim.Size = new Size(115, 127);
            this.picSerpentinaAgAqFiltroDim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picSerpentinaAgAqFiltroDim.TabIndex = 12;
            this.picSerpentinaAgAqFiltroDim.TabStop = false;
            this.picSerpentinaAgAqFiltroDim.Visible = false;
            // 
            // picSerpentinaSemFiltroDim
            // 
            this.picSerpentinaSemFiltroDim.ErrorImage = null;
            this.picSerpentinaSemFiltroDim.Image = ((Image)(resources.GetObject("picSerpentinaSemFiltroDim.Image")));
            this.picSerpentinaSemFiltroDim.Location = new Point(124, 242);
            this.picSerpentinaSemFiltroDim.Name = "picSerpentinaSemFiltroDim";
            this.picSerpentinaSemFiltroDim.Size = new Size(115, 127);
            this.picSerpentinaSemFiltroDim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picSerpentinaSemFiltroDim.TabIndex = 11;
            this.picSerpentinaSemFiltroDim.TabStop = false;
            this.picSerpentinaSemFiltroDim.Visible = false;
            // 
            // picEqualizador3Dim
            // 
            this.picEqualizador3Dim.ErrorImage = null;
            this.picEqualizador3Dim.Image = ((Image)(resources.GetObject("picEqualizador3Dim.Image")));
            this.picEqualizador3Dim.Location = new Point(487, 242);
            this.picEqualizador3Dim.Name = "picEqualizador3Dim";
            this.picEqualizador3Dim.Size = new Size(115, 127);
            this.picEqualizador3Dim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picEqualizador3Dim.TabIndex = 10;
            this.picEqualizador3Dim.TabStop = false;
            this.picEqualizador3Dim.Visible = false;
            // 
            // picEqualizador2Dim
            // 
            this.picEqualizador2Dim.ErrorImage = null;
            this.picEqualizador2Dim.Image = ((Image)(resources.GetObject("picEqualizador2Dim.Image")));
            this.picEqualizador2Dim.Location = new Point(366, 242);
            this.picEqualizador2Dim.Name = "picEqualizador2Dim";
            this.picEqualizador2Dim.Size = new Size(115, 127);
            this.picEqualizador2Dim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picEqualizador2Dim.TabIndex = 9;
            this.picEqualizador2Dim.TabStop = false;
            this.picEqualizador2Dim.Visible = false;
            // 
            // picFiltroAbsolutoDim
            // 
            this.picFiltroAbsolutoDim.ErrorImage = null;
            this.picFiltroAbsolutoDim.Image = ((Image)(resources.GetObject("picFiltroAbsolutoDim.Image")));
            this.picFiltroAbsolutoDim.Location = new Point(729, 242);
            this.picFiltroAbsolutoDim.Name = "picFiltroAbsolutoDim";
            this.picFiltroAbsolutoDim.Size = new Size(115, 127);
            this.picFiltroAbsolutoDim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picFiltroAbsolutoDim.TabIndex = 8;
            this.picFiltroAbsolutoDim.TabStop = false;
            this.picFiltroAbsolutoDim.Visible = false;
            // 
            // picFiltroFinoDim
            // 
            this.picFiltroFinoDim.ErrorImage = null;
            this.picFiltroFinoDim.Image = ((Image)(resources.GetObject("picFiltroFinoDim.Image")));
            this.picFiltroFinoDim.Location = new Point(608, 242);
            this.picFiltroFinoDim.Name = "picFiltroFinoDim";
            this.picFiltroFinoDim.Size = new Size(115, 127);
            this.picFiltroFinoDim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picFiltroFinoDim.TabIndex = 7;
            this.picFiltroFinoDim.TabStop = false;
            this.picFiltroFinoDim.Visible = false;
            // 
            // picAtenuadorDim
            // 
            this.picAtenuadorDim.ErrorImage = null;
            this.picAtenuadorDim.Image = ((Image)(resources.GetObject("picAtenuadorDim.Image")));
            this.picAtenuadorDim.Location = new Point(729, 387);
            this.picAtenuadorDim.Name = "picAtenuadorDim";
            this.picAtenuadorDim.Size = new Size(115, 127);
            this.picAtenuadorDim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picAtenuadorDim.TabIndex = 6;
            this.picAtenuadorDim.TabStop = false;
            this.picAtenuadorDim.Visible = false;
            // 
            // picEqualizadorUmidificadorDim
            // 
            this.picEqualizadorUmidificadorDim.ErrorImage = null;
            this.picEqualizadorUmidificadorDim.Image = ((Image)(resources.GetObject("picEqualizadorUmidificadorDim.Image")));
            this.picEqualizadorUmidificadorDim.Location = new Point(608, 387);
            this.picEqualizadorUmidificadorDim.Name = "picEqualizadorUmidificadorDim";
            this.picEqualizadorUmidificadorDim.Size = new Size(115, 127);
            this.picEqualizadorUmidificadorDim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picEqualizadorUmidificadorDim.TabIndex = 5;
            this.picEqualizadorUmidificadorDim.TabStop = false;
            this.picEqualizadorUmidificadorDim.Visible = false;
            // 
            // picEqualizadorUmidResDim
            // 
            this.picEqualizadorUmidResDim.ErrorImage = null;
            this.picEqualizadorUmidResDim.Image = ((Image)(resources.GetObject("picEqualizadorUmidResDim.Image")));
            this.picEqualizadorUmidResDim.Location = new Point(124, 653);
            this.picEqualizadorUmidResDim.Name = "picEqualizadorUmidResDim";
            this.picEqualizadorUmidResDim.Size = new Size(115, 127);
            this.picEqualizadorUmidResDim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picEqualizadorUmidResDim.TabIndex = 33;
            this.picEqualizadorUmidResDim.TabStop = false;
            this.picEqualizadorUmidResDim.Visible = false;
            // 
            // picModuloResistenciaDim
            // 
            this.picModuloResistenciaDim.ErrorImage = null;
            this.picModuloResistenciaDim.Image = ((Image)(resources.GetObject("picModuloResistenciaDim.Image")));
            this.picModuloResistenciaDim.Location = new Point(487, 387);
            this.picModuloResistenciaDim.Name = "picModuloResistenciaDim";
            this.picModuloResistenciaDim.Size = new Size(115, 127);
            this.picModuloResistenciaDim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picModuloResistenciaDim.TabIndex = 4;
            this.picModuloResistenciaDim.TabStop = false;
            this.picModuloResistenciaDim.Visible = false;
            // 
            // picEqualizadorDim
            // 
            this.picEqualizadorDim.ErrorImage = null;
            this.picEqualizadorDim.Image = ((Image)(resources.GetObject("picEqualizadorDim.Image")));
            this.picEqualizadorDim.Location = new Point(366, 387);
            this.picEqualizadorDim.Name = "picEqualizadorDim";
            this.picEqualizadorDim.Size = new Size(115, 127);
            this.picEqualizadorDim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picEqualizadorDim.TabIndex = 3;
            this.picEqualizadorDim.TabStop = false;
            this.picEqualizadorDim.Visible = false;
            // 
            // picConjuntoMotorVentiladorDim
            // 
            this.picConjuntoMotorVentiladorDim.ErrorImage = null;
            this.picConjuntoMotorVentiladorDim.Image = ((Image)(resources.GetObject("picConjuntoMotorVentiladorDim.Image")));
            this.picConjuntoMotorVentiladorDim.Location = new Point(245, 387);
            this.picConjuntoMotorVentiladorDim.Name = "picConjuntoMotorVentiladorDim";
            this.picConjuntoMotorVentiladorDim.Size = new Size(115, 127);
            this.picConjuntoMotorVentiladorDim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picConjuntoMotorVentiladorDim.TabIndex = 2;
            this.picConjuntoMotorVentiladorDim.TabStop = false;
            this.picConjuntoMotorVentiladorDim.Visible = false;
            // 
            // picSerpentinaDim
            // 
            this.picSerpentinaDim.ErrorImage = null;
            this.picSerpentinaDim.Image = ((Image)(resources.GetObject("picSerpentinaDim.Image")));
            this.picSerpentinaDim.Location = new Point(124, 387);
            this.picSerpentinaDim.Name = "picSerpentinaDim";
            this.picSerpentinaDim.Size = new Size(115, 127);
            this.picSerpentinaDim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picSerpentinaDim.TabIndex = 1;
            this.picSerpentinaDim.TabStop = false;
            this.picSerpentinaDim.Visible = false;
            // 
            // picCaixaMisturaDim
            // 
            this.picCaixaMisturaDim.ErrorImage = null;
            this.picCaixaMisturaDim.Image = ((Image)(resources.GetObject("picCaixaMisturaDim.Image")));
            this.picCaixaMisturaDim.Location = new Point(3, 375);
            this.picCaixaMisturaDim.Name = "picCaixaMisturaDim";
            this.picCaixaMisturaDim.Size = new Size(115, 139);
            this.picCaixaMisturaDim.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picCaixaMisturaDim.TabIndex = 0;
            this.picCaixaMisturaDim.TabStop = false;
            this.picCaixaMisturaDim.Visible = false;
            // 
            // label1
            // 
            this.label1.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(360, 48);
            this.label1.TabIndex = 1;
            this.label1.Text = "NOTA: A cota referente a altura engloba apenas os módulos. Para altura total é necessário somar o valor referente ao pé de apoio. Estes valores estão disponíveis em nosso catálogo técnico.";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(9, 612);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(991, 52);
            this.panel1.TabIndex = 2;
            // 
            // frmCriaJpg
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1012, 681);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelImagens);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmCriaJpg";
            this.Text = "Preview Montagem";
            this.Paint += new PaintEventHandler(this.frmCriaJpg_Paint);
            this.panelImagens.ResumeLayout(false);
            ((ISupportInitialize)(this.picEqualizador6Dim)).EndInit();
            ((ISupportInitialize)(this.picEqualizador7Dim)).EndInit();
            ((ISupportInitialize)(this.picEqualizador8Dim)).EndInit();
            ((ISupportInitialize)(this.picAtenuador5Dim)).EndInit();
            ((ISupportInitialize)(this.picAtenuador4Dim)).EndInit();
            ((ISupportInitialize)(this.picAtenuador3Dim)).EndInit();
            ((ISupportInitialize)(this.picAtenuador2Dim)).EndInit();
            ((ISupportInitialize)(this.picEqualizador5Dim)).EndInit();
            ((ISupportInitialize)(this.picEqualizador4Dim)).EndInit();
            ((ISupportInitialize)(this.picConjuntoMotorVentiladorH5Dim)).EndInit();
            ((ISupportInitialize)(this.picConjuntoMotorVentiladorV2Dim)).EndInit();
            ((ISupportInitialize)(this.picConjuntoMotorVentiladorV1Dim)).EndInit();
            ((ISupportInitialize)(this.picDuploTrocadorDim)).EndInit();
            ((ISupportInitialize)(this.picSerpentinaAgAqDim)).EndInit();
            ((ISupportInitialize)(this.picCaixaMisturaComFiltroDim)).EndInit();
            ((ISupportInitialize)(this.picVistaFrontalTop)).EndInit();
            ((ISupportInitialize)(this.picVistaFrontal)).EndInit();
            ((ISupportInitialize)(this.picFiltroAbsolutoConeParaEsquerdaDim)).EndInit();
            ((ISupportInitialize)(this.picFiltroFinoConeParaEsquerdaDim)).EndInit();
            ((ISupportInitialize)(this.picSerpentinaAgAqFiltroDim)).EndInit();
            ((ISupportInitialize)(this.picSerpentinaSemFiltroDim)).EndInit();
            ((ISupportInitialize)(this.picEqualizador3Dim)).EndInit();
            ((ISupportInitialize)(this.picEqualizador2Dim)).EndInit();
            ((ISupportInitialize)(this.picFiltroAbsolutoDim)).EndInit();
            ((ISupportInitialize)(this.picFiltroFinoDim)).EndInit();
            ((ISupportInitialize)(this.picAtenuadorDim)).EndInit();
            ((ISupportInitialize)(this.picEqualizadorUmidificadorDim)).EndInit();
            ((ISupportInitialize)(this.picEqualizadorUmidResDim)).EndInit();
            ((ISupportInitialize)(this.picModuloResistenciaDim)).EndInit();
            ((ISupportInitialize)(this.picEqualizadorDim)).EndInit();
            ((ISupportInitialize)(this.picConjuntoMotorVentiladorDim)).EndInit();
            ((ISupportInitialize)(this.picSerpentinaDim)).EndInit();
            ((ISupportInitialize)(this.picCaixaMisturaDim)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
