/*
 * Asks for a file while the form is built, loads a World from it, and on each paint draws the
 * world's objects, outlining Rectangle objects as four-sided polygons scaled by ten.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace CalvaVan.Mechanicus.UI
{
    public partial class MainForm : Form
    {
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private World world;
		
		void InitializeComponent() {
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "MainForm";
			this.Text = "MainForm";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.MainForm_Paint);
		}
		
		
		[STAThread()]
		static void Main() {
			MainForm form = new MainForm();
			// Main runs the form only if the constructor's Close, after a cancelled dialog, has
			// not disposed it.
			if (!form.IsDisposed) System.Windows.Forms.Application.Run(form);
		}
		#region Constructor
        public MainForm()
        {
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			this.components = null;
			InitializeComponent();
			
            if (openFileDialog1.ShowDialog(this) != DialogResult.OK) Close();
            // After Close the constructor stops here, before opening a file name that was never
            // chosen.
            if (IsDisposed) return;
            world = new World(File.Open(openFileDialog1.FileName, FileMode.Open, FileAccess.Read));
        }
        #endregion Constructor
        #region Graphic methods

        private Point Projection(Vector v)
        {
            // Each coordinate is cut to an integer before scaling, so an X of 2.7 gives 20.
            return new Point((int)v.X * 10, (int)v.Y * 10);
        }

        private void MainForm_Paint(object sender, PaintEventArgs e)
        {
            foreach (Object o in world.Objects)
                Draw(o, e.Graphics);
        }

        private void Draw(Rectangle r, Graphics g)
        {
            Point[] Points = new Point[4];
            // Origin is treated as the centre, so subtracting half of each side gives the first
            // corner.
            Point Origin = Projection(r.Origin - r.Side1 / 2 - r.Side2 / 2);
            Point Side1 = Projection(r.Side1);
            Point Side2 = Projection(r.Side2);

            // Point is a struct, so each element holds its own copy, and Offset changes only that
            // element.
            Points[0] = Points[1] = Points[2] = Points[3] = Origin;

            // The corners run corner, +Side1, +Side1+Side2, +Side2, tracing the outline in order.
            Points[1].Offset(Side1.X, Side1.Y);
            Points[2].Offset(Side1.X, Side1.Y);
            Points[2].Offset(Side2.X, Side2.Y);
            Points[3].Offset(Side2.X, Side2.Y);

            g.DrawPolygon(Pens.Black, Points);

        }

        private void Draw(Object t, Graphics g)
        {
            // Objects of other types are not drawn.
            if (t is Rectangle) Draw((Rectangle)t, g);
        }
        #endregion Graphic methods

    }
}
