namespace App.Grids {
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	
	internal class HeaderStyledGrid : DevComponents.DotNetBar.Controls.DataGridViewX {
		public bool centerHeaderText;
		public bool firstColumnHeaderStyle;
		private System.ComponentModel.IContainer components;
		
		public HeaderStyledGrid() {
			InitializeComponent();
			this.DoubleBuffered = true;
		}
		
		protected override void OnCellPainting(System.Windows.Forms.DataGridViewCellPaintingEventArgs e) {
			if (DesignSupport.DesignModeFilters.IsRuntimeMode(this)) {
				return;
			}
			base.OnCellPainting(e);
			System.Drawing.Graphics graphics = e.Graphics;
			if (e.RowIndex == -1 || (firstColumnHeaderStyle && e.RowIndex >= 0 && e.ColumnIndex == 0)) {
				graphics.DrawImage(((System.Drawing.Image) (CalleDor._5.Properties.Resources.gridHeader)), e.CellBounds.Left, e.CellBounds.Top, e.CellBounds.Width, e.CellBounds.Height);
				if (e.Value != null) {
					System.Drawing.Font font = new System.Drawing.Font(StringTable.StringTable.GetString2(700358), 8f, System.Drawing.FontStyle.Bold);
					System.Drawing.SizeF textSize = graphics.MeasureString(e.Value.ToString(), font);
					graphics.DrawString(e.Value.ToString(), font, System.Drawing.Brushes.White, new System.Drawing.PointF(e.CellBounds.Left + (centerHeaderText ? e.CellBounds.Width / 2 - textSize.Width / 2 : 2), e.CellBounds.Top + e.CellBounds.Height / 2 - textSize.Height / 2));
				}
				e.Handled = true;
			}
		}
		
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
		}
	}
}
