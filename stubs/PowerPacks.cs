// Stand-in for Visual Basic Power Packs (Microsoft.VisualBasic.PowerPacks), which is not served as a package: a
// ShapeContainer that draws its LineShapes on a background transparent to its parent.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public abstract class Shape
    {
        internal ShapeContainer Parent;
        public string Name { get; set; }
        internal abstract void Draw(Graphics g);
        internal void Changed() { Parent?.Invalidate(); }
    }

    public class LineShape : Shape
    {
        private int x1, x2, y1, y2;
        public int X1 { get { return x1; } set { x1 = value; Changed(); } }
        public int X2 { get { return x2; } set { x2 = value; Changed(); } }
        public int Y1 { get { return y1; } set { y1 = value; Changed(); } }
        public int Y2 { get { return y2; } set { y2 = value; Changed(); } }

        internal override void Draw(Graphics g) { g.DrawLine(SystemPens.WindowText, x1, y1, x2, y2); }
    }

    public class ShapeCollection : Collection<Shape>
    {
        private readonly ShapeContainer owner;
        internal ShapeCollection(ShapeContainer owner) { this.owner = owner; }

        public void AddRange(Shape[] shapes) { foreach (Shape s in shapes) Add(s); }

        protected override void InsertItem(int index, Shape item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
            owner.Invalidate();
        }
    }

    public class ShapeContainer : Control
    {
        public ShapeContainer()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.Transparent;
            Shapes = new ShapeCollection(this);
        }

        public ShapeCollection Shapes { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape s in Shapes) s.Draw(e.Graphics);
        }
    }
}
