// Stand-in for Microsoft.VisualBasic.PowerPacks (ShapeContainer, Shape, RectangleShape): only the members the program calls.
namespace Microsoft.VisualBasic.PowerPacks
{
    using System;
    using System.Collections.ObjectModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>A shape drawn by the ShapeContainer that holds it.</summary>
    public abstract class Shape
    {
        private Color borderColor = SystemColors.WindowText;
        private int borderWidth = 1;

        public string Name { get; set; }

        public ShapeContainer Parent { get; internal set; }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        public int BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value < 1 ? 1 : value; Invalidate(); }
        }

        public void Invalidate()
        {
            if (Parent != null) Parent.Invalidate();
        }

        /// <summary>Draws the shape on the container's surface.</summary>
        protected internal abstract void DrawShape(Graphics g);
    }

    /// <summary>A rectangle drawn by its outline.</summary>
    public class RectangleShape : Shape
    {
        private Point location;
        private Size size = new Size(75, 23);

        public Point Location
        {
            get { return location; }
            set { location = value; Invalidate(); }
        }

        public Size Size
        {
            get { return size; }
            set { size = value; Invalidate(); }
        }

        protected internal override void DrawShape(Graphics g)
        {
            using (Pen pen = new Pen(BorderColor, BorderWidth))
            {
                pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
                g.DrawRectangle(pen, new Rectangle(location, size));
            }
        }
    }

    /// <summary>The shapes of a ShapeContainer; adding one sets its Parent and repaints.</summary>
    public class ShapeCollection : Collection<Shape>
    {
        private readonly ShapeContainer owner;

        internal ShapeCollection(ShapeContainer owner)
        {
            this.owner = owner;
        }

        public void AddRange(Shape[] shapes)
        {
            foreach (Shape shape in shapes) Add(shape);
        }

        protected override void InsertItem(int index, Shape item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
            owner.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            owner.Invalidate();
        }
    }

    /// <summary>A control that paints the shapes it holds.</summary>
    public class ShapeContainer : Control
    {
        private readonly ShapeCollection shapes;

        public ShapeContainer()
        {
            shapes = new ShapeCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        public ShapeCollection Shapes
        {
            get { return shapes; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape shape in shapes) shape.DrawShape(e.Graphics);
        }
    }
}
