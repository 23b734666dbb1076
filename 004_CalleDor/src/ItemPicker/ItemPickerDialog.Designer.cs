namespace ItemPicker
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Data;
	using global::System.Drawing;
	using global::System.Runtime.CompilerServices;
	using global::System.Windows.Forms;

	using global::DevComponents.DotNetBar;

	internal class ItemPickerDialog : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ItemPickerDialog()
		{
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool e)
		{
			if (e && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			ComponentResourceManager e = new ComponentResourceManager(typeof(ItemPickerDialog));
			this.okButton = new ButtonX();
			this.cancelButton = new ButtonX();
			this.ItemsGrid = new DataGridView();
			this.column1 = new DataGridViewTextBoxColumn();
			this.column2 = new DataGridViewTextBoxColumn();
			this.column3 = new DataGridViewTextBoxColumn();
			this.column4 = new DataGridViewTextBoxColumn();
			this.column5 = new DataGridViewTextBoxColumn();
			this.column6 = new DataGridViewTextBoxColumn();
			this.column7 = new DataGridViewTextBoxColumn();
			this.column8 = new DataGridViewTextBoxColumn();
			this.column9 = new DataGridViewTextBoxColumn();
			this.column10 = new DataGridViewTextBoxColumn();
			this.column11 = new DataGridViewTextBoxColumn();
			this.column12 = new DataGridViewTextBoxColumn();
			this.column13 = new DataGridViewTextBoxColumn();
			this.column14 = new DataGridViewTextBoxColumn();
			this.column15 = new DataGridViewTextBoxColumn();
			this.column16 = new DataGridViewTextBoxColumn();
			this.column17 = new DataGridViewTextBoxColumn();
			this.column18 = new DataGridViewTextBoxColumn();
			this.column19 = new DataGridViewTextBoxColumn();
			this.column20 = new DataGridViewTextBoxColumn();
			this.column21 = new DataGridViewTextBoxColumn();
			this.column22 = new DataGridViewTextBoxColumn();
			this.column23 = new DataGridViewTextBoxColumn();
			this.column24 = new DataGridViewTextBoxColumn();
			this.column25 = new DataGridViewTextBoxColumn();
			this.column26 = new DataGridViewTextBoxColumn();
			this.column27 = new DataGridViewTextBoxColumn();
			this.column28 = new DataGridViewTextBoxColumn();
			this.column29 = new DataGridViewTextBoxColumn();
			this.column30 = new DataGridViewTextBoxColumn();
			this.column31 = new DataGridViewTextBoxColumn();
			this.column32 = new DataGridViewTextBoxColumn();
			this.column33 = new DataGridViewTextBoxColumn();
			this.column34 = new DataGridViewTextBoxColumn();
			this.column35 = new DataGridViewTextBoxColumn();
			this.column36 = new DataGridViewTextBoxColumn();
			this.column37 = new DataGridViewTextBoxColumn();
			((ISupportInitialize)(this.ItemsGrid)).BeginInit();
			base.SuspendLayout();
			this.okButton.AccessibleRole = AccessibleRole.PushButton;
			this.okButton.ColorTable = eButtonColor.OrangeWithBackground;
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Location = new Point(12, 262);
			this.okButton.Name = "okButton";
			this.okButton.Size = new Size(75, 23);
			this.okButton.TabIndex = 0;
			this.okButton.Text = "&OK";
			this.cancelButton.AccessibleRole = AccessibleRole.PushButton;
			this.cancelButton.ColorTable = eButtonColor.OrangeWithBackground;
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new Point(646, 262);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new Size(75, 23);
			this.cancelButton.TabIndex = 1;
			this.cancelButton.Text = "&Cancel";
			this.ItemsGrid.AllowUserToAddRows = false;
			this.ItemsGrid.AllowUserToDeleteRows = false;
			this.ItemsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ItemsGrid.Columns.AddRange(new DataGridViewColumn[]
			{
				this.column1,
				this.column2,
				this.column3,
				this.column4,
				this.column5,
				this.column6,
				this.column7,
				this.column8,
				this.column9,
				this.column10,
				this.column11,
				this.column12,
				this.column13,
				this.column14,
				this.column15,
				this.column16,
				this.column17,
				this.column18,
				this.column19,
				this.column20,
				this.column21,
				this.column22,
				this.column23,
				this.column24,
				this.column25,
				this.column26,
				this.column27,
				this.column28,
				this.column29,
				this.column30,
				this.column31,
				this.column32,
				this.column33,
				this.column34,
				this.column35,
				this.column36,
				this.column37
			});
			this.ItemsGrid.Location = new Point(12, 12);
			this.ItemsGrid.MultiSelect = false;
			this.ItemsGrid.Name = "ItemsGrid";
			this.ItemsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.ItemsGrid.Size = new Size(709, 244);
			this.ItemsGrid.TabIndex = 2;
			this.column1.HeaderText = "( '_ⴼ_' )";
			this.column1.Name = "column1";
			this.column1.Width = 150;
			this.column2.HeaderText = "( '_⺓_' )";
			this.column2.Name = "column2";
			this.column3.HeaderText = "( '_Ⱖ_' )";
			this.column3.Name = "column3";
			this.column4.HeaderText = "( '_⧑_' )";
			this.column4.Name = "column4";
			this.column5.HeaderText = "( '_ᏼ_' )";
			this.column5.Name = "column5";
			this.column6.HeaderText = "( '_ጄ_' )";
			this.column6.Name = "column6";
			this.column7.HeaderText = "( '_Ⴥ_' )";
			this.column7.Name = "column7";
			this.column8.HeaderText = "( '_⑉_' )";
			this.column8.Name = "column8";
			this.column9.HeaderText = "( '_⁐_' )";
			this.column9.Name = "column9";
			this.column10.HeaderText = "( '_ᾶ_' )";
			this.column10.Name = "column10";
			this.column11.HeaderText = "( '_⏌_' )";
			this.column11.Name = "column11";
			this.column12.HeaderText = "( '_⮖_' )";
			this.column12.Name = "column12";
			this.column13.HeaderText = "( '_₄_' )";
			this.column13.Name = "column13";
			this.column14.HeaderText = "( '_₌_' )";
			this.column14.Name = "column14";
			this.column15.HeaderText = "( '_⃆_' )";
			this.column15.Name = "column15";
			this.column16.HeaderText = "( '_⃒_' )";
			this.column16.Name = "column16";
			this.column17.HeaderText = "( '_⃞_' )";
			this.column17.Name = "column17";
			this.column18.HeaderText = "( '_⃰_' )";
			this.column18.Name = "column18";
			this.column19.HeaderText = "( '_⎦_' )";
			this.column19.Name = "column19";
			this.column20.HeaderText = "( '_⏈_' )";
			this.column20.Name = "column20";
			this.column21.HeaderText = "( '_⏘_' )";
			this.column21.Name = "column21";
			this.column22.HeaderText = "( '_⛜_' )";
			this.column22.Name = "column22";
			this.column22.Width = 150;
			this.column23.HeaderText = "( '_❴_' )";
			this.column23.Name = "column23";
			this.column24.HeaderText = "( '_❾_' )";
			this.column24.Name = "column24";
			this.column24.Width = 150;
			this.column25.HeaderText = "( '_⚾_' )";
			this.column25.Name = "column25";
			this.column25.Width = 150;
			this.column26.HeaderText = "( '_✂_' )";
			this.column26.Name = "column26";
			this.column27.HeaderText = "( '_✴_' )";
			this.column27.Name = "column27";
			this.column27.Width = 120;
			this.column28.HeaderText = "( '_❆_' )";
			this.column28.Name = "column28";
			this.column28.Width = 150;
			this.column29.HeaderText = "( '_⩺_' )";
			this.column29.Name = "column29";
			this.column29.Width = 150;
			this.column30.HeaderText = "( '_⬶_' )";
			this.column30.Name = "column30";
			this.column30.Width = 150;
			this.column31.HeaderText = "( '_⮊_' )";
			this.column31.Name = "column31";
			this.column32.HeaderText = "( '_⦒_' )";
			this.column32.Name = "column32";
			this.column32.Width = 180;
			this.column33.HeaderText = "( '_Ⓔ_' )";
			this.column33.Name = "column33";
			this.column33.Width = 150;
			this.column34.HeaderText = "( '_✞_' )";
			this.column34.Name = "column34";
			this.column34.Width = 150;
			this.column35.HeaderText = "( '_✮_' )";
			this.column35.Name = "column35";
			this.column35.Width = 150;
			this.column36.HeaderText = "( '_⾂_' )";
			this.column36.Name = "column36";
			this.column36.Width = 150;
			this.column37.HeaderText = "( '_ⵆ_' )";
			this.column37.Name = "column37";
			this.column37.Width = 150;
			this.AcceptButton = this.okButton;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.None;
			this.CancelButton = this.cancelButton;
			base.ClientSize = new Size(733, 297);
			base.Controls.Add(this.ItemsGrid);
			base.Controls.Add(this.cancelButton);
			base.Controls.Add(this.okButton);
			base.FormBorderStyle = FormBorderStyle.Fixed3D;
			base.Icon = (Icon)e.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ItemPickerDialog";
			base.StartPosition = FormStartPosition.CenterParent;
			base.Text = "SelectPositionType";
			((ISupportInitialize)(this.ItemsGrid)).EndInit();
			base.ResumeLayout(false);
		}

		private IContainer components;

		private ButtonX okButton;

		private ButtonX cancelButton;

		public DataGridView ItemsGrid;

		private DataGridViewTextBoxColumn column1;

		private DataGridViewTextBoxColumn column2;

		private DataGridViewTextBoxColumn column3;

		private DataGridViewTextBoxColumn column4;

		private DataGridViewTextBoxColumn column5;

		private DataGridViewTextBoxColumn column6;

		private DataGridViewTextBoxColumn column7;

		private DataGridViewTextBoxColumn column8;

		private DataGridViewTextBoxColumn column9;

		private DataGridViewTextBoxColumn column10;

		private DataGridViewTextBoxColumn column11;

		private DataGridViewTextBoxColumn column12;

		private DataGridViewTextBoxColumn column13;

		private DataGridViewTextBoxColumn column14;

		private DataGridViewTextBoxColumn column15;

		private DataGridViewTextBoxColumn column16;

		private DataGridViewTextBoxColumn column17;

		private DataGridViewTextBoxColumn column18;

		private DataGridViewTextBoxColumn column19;

		private DataGridViewTextBoxColumn column20;

		private DataGridViewTextBoxColumn column21;

		private DataGridViewTextBoxColumn column22;

		private DataGridViewTextBoxColumn column23;

		private DataGridViewTextBoxColumn column24;

		private DataGridViewTextBoxColumn column25;

		private DataGridViewTextBoxColumn column26;

		private DataGridViewTextBoxColumn column27;

		private DataGridViewTextBoxColumn column28;

		private DataGridViewTextBoxColumn column29;

		private DataGridViewTextBoxColumn column30;

		private DataGridViewTextBoxColumn column31;

		private DataGridViewTextBoxColumn column32;

		private DataGridViewTextBoxColumn column33;

		private DataGridViewTextBoxColumn column34;

		private DataGridViewTextBoxColumn column35;

		private DataGridViewTextBoxColumn column36;

		private DataGridViewTextBoxColumn column37;
	}
}
