/*
 * Shows the shared Calculator.Constants list in a list view and lets the user add, edit and delete
 * entries through the name, value and description boxes. Created with the bool constructor set to
 * true, it also works as a picker: the Select button stores the chosen name in InsertionText and
 * closes the form. Every change to the list is followed by UpdateConstants, which rebuilds all
 * rows from the list. This keeps each row index equal to its list index, which the edit, delete
 * and selection handlers rely on.
 */
using System;
using System.Windows.Forms;
using CalculatorCoreModule;

namespace CalculatorGUI
{
	/// <summary>
	/// Форма для редактирования списка констант
	/// </summary>
	public class ConstantsForm : System.Windows.Forms.Form
	{
		public bool Selection;
		/// <summary>
		/// Set to an empty string only in selection mode, and set to the picked constant's name by
		/// bSelect_Click. It stays empty if the form is closed without picking.
		/// </summary>
		public string InsertionText;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader cName;
		private System.Windows.Forms.ColumnHeader cValue;
		private System.Windows.Forms.ColumnHeader cDescr;
		private System.Windows.Forms.Button bDelete;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label labelDescription;
		private System.Windows.Forms.Label labelValue;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Button bEdit;
		private System.Windows.Forms.Button bAdd;
		private System.Windows.Forms.Button bClose;
		private System.Windows.Forms.TextBox tbDescr;
		private System.Windows.Forms.TextBox tbName;
		private System.Windows.Forms.Button bSelect;
		private System.Windows.Forms.TextBox tbValue;

		public ConstantsForm()
		{
			InitializeComponent();
			// Must follow InitializeComponent because it fills listView1. It also clears the
			// designer defaults of tbName and tbDescr, but tbValue keeps "0".
			UpdateConstants();
			Selection = false;
		}
		
		public ConstantsForm (bool sel)
		{
			InitializeComponent();
			UpdateConstants();
			Selection = sel;
			if (Selection == true)
			{
				bSelect.Enabled = true;
				InsertionText = "";
			}
		}
		
		private void ConstantsForm_Load(object sender, EventArgs e)
		{
			Localization.ApplyLocalization(this, "CalculatorGUI.Resources.UI", typeof(ConstantsForm).Assembly);
			
			// Headers are replaced one by one, and only where a resource string is found, so any
			// missing key leaves the designer caption.
			if (listView1.Columns.Count >= 3)
			{
				string t = RES.TryGet("Captions_Name");
				if (t != null) listView1.Columns[0].Text = t;
				t = RES.TryGet("Captions_Value");
				if (t != null) listView1.Columns[1].Text = t;
				t = RES.TryGet("Captions_Descr");
				if (t != null) listView1.Columns[2].Text = t;
			}
		}
		
		public void UpdateConstants()
		{
			listView1.Items.Clear();
			for (int i = 0; i < Calculator.Constants.Count; i++)
			{
				ListViewItem it = new ListViewItem();
				it.Text = Calculator.Constants[i].name;
				// The value is shown with the current culture, the same culture double.Parse uses
				// in the add and edit handlers, so a shown value can be re-entered unchanged.
				it.SubItems.Add (new ListViewItem.ListViewSubItem (it, Calculator.Constants[i].value.ToString()));
				it.SubItems.Add (new ListViewItem.ListViewSubItem (it, Calculator.Constants[i].descr));
				listView1.Items.Add (it);
			}
			tbName.Text = "";
			tbDescr.Text = "";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			listView1 = new System.Windows.Forms.ListView();
			cName = new System.Windows.Forms.ColumnHeader();
			cValue = new System.Windows.Forms.ColumnHeader();
			cDescr = new System.Windows.Forms.ColumnHeader();
			bDelete = new System.Windows.Forms.Button();
			groupBox1 = new System.Windows.Forms.GroupBox();
			tbValue = new System.Windows.Forms.TextBox();
			tbDescr = new System.Windows.Forms.TextBox();
			tbName = new System.Windows.Forms.TextBox();
			bEdit = new System.Windows.Forms.Button();
			bAdd = new System.Windows.Forms.Button();
			labelDescription = new System.Windows.Forms.Label();
			labelValue = new System.Windows.Forms.Label();
			labelTitle = new System.Windows.Forms.Label();
			bClose = new System.Windows.Forms.Button();
			bSelect = new System.Windows.Forms.Button();
			groupBox1.SuspendLayout();
			SuspendLayout();
			// 
			// listView1
			// 
			listView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			cName,
			cValue,
			cDescr});
			listView1.FullRowSelect = true;
			listView1.GridLines = true;
			listView1.HideSelection = false;
			listView1.Location = new System.Drawing.Point(19, 18);
			listView1.Name = "listView1";
			listView1.Size = new System.Drawing.Size(400, 348);
			listView1.TabIndex = 0;
			listView1.UseCompatibleStateImageBehavior = false;
			listView1.View = System.Windows.Forms.View.Details;
			listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
			// 
			// cName
			// 
			cName.Text = "Имя";
			// 
			// cValue
			// 
			cValue.Text = "Значение";
			cValue.Width = 83;
			// 
			// cDescr
			// 
			cDescr.Text = "Описание";
			cDescr.Width = 233;
			// 
			// bDelete
			// 
			bDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			bDelete.Location = new System.Drawing.Point(445, 267);
			bDelete.Name = "bDelete";
			bDelete.Size = new System.Drawing.Size(89, 27);
			bDelete.TabIndex = 1;
			bDelete.Text = "Удалить";
			bDelete.UseVisualStyleBackColor = true;
			bDelete.Click += new System.EventHandler(this.bDelete_Click);
			// 
			// groupBox1
			// 
			groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			groupBox1.Controls.Add(tbValue);
			groupBox1.Controls.Add(tbDescr);
			groupBox1.Controls.Add(tbName);
			groupBox1.Controls.Add(bEdit);
			groupBox1.Controls.Add(bAdd);
			groupBox1.Controls.Add(labelDescription);
			groupBox1.Controls.Add(labelValue);
			groupBox1.Controls.Add(labelTitle);
			groupBox1.Location = new System.Drawing.Point(430, 16);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(239, 231);
			groupBox1.TabIndex = 2;
			groupBox1.TabStop = false;
			groupBox1.Text = "Константа";
			// 
			// tbValue
			// 
			tbValue.Location = new System.Drawing.Point(76, 39);
			tbValue.Name = "tbValue";
			tbValue.Size = new System.Drawing.Size(153, 20);
			tbValue.TabIndex = 8;
			tbValue.Text = "0";
			// 
			// tbDescr
			// 
			tbDescr.Location = new System.Drawing.Point(76, 65);
			tbDescr.Multiline = true;
			tbDescr.Name = "tbDescr";
			tbDescr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			tbDescr.Size = new System.Drawing.Size(153, 82);
			tbDescr.TabIndex = 7;
			// 
			// tbName
			// 
			tbName.Location = new System.Drawing.Point(75, 14);
			tbName.Name = "tbName";
			tbName.Size = new System.Drawing.Size(115, 20);
			tbName.TabIndex = 5;
			tbName.Text = "a";
			// 
			// bEdit
			// 
			bEdit.Location = new System.Drawing.Point(15, 192);
			bEdit.Name = "bEdit";
			bEdit.Size = new System.Drawing.Size(152, 25);
			bEdit.TabIndex = 4;
			bEdit.Text = "Изменить выделенную";
			bEdit.UseVisualStyleBackColor = true;
			bEdit.Click += new System.EventHandler(this.bEdit_Click);
			// 
			// bAdd
			// 
			bAdd.Location = new System.Drawing.Point(15, 163);
			bAdd.Name = "bAdd";
			bAdd.Size = new System.Drawing.Size(153, 26);
			bAdd.TabIndex = 3;
			bAdd.Text = "Добавить";
			bAdd.UseVisualStyleBackColor = true;
			bAdd.Click += new System.EventHandler(this.bAdd_Click);
			// 
			// labelDescription
			// 
			labelDescription.AutoSize = true;
			labelDescription.Location = new System.Drawing.Point(12, 61);
			labelDescription.Name = "labelDescription";
			labelDescription.Size = new System.Drawing.Size(57, 13);
			labelDescription.TabIndex = 2;
			labelDescription.Text = "Описание";
			// 
			// labelValue
			// 
			labelValue.AutoSize = true;
			labelValue.Location = new System.Drawing.Point(10, 39);
			labelValue.Name = "labelValue";
			labelValue.Size = new System.Drawing.Size(55, 13);
			labelValue.TabIndex = 1;
			labelValue.Text = "Значение";
			// 
			// labelTitle
			// 
			labelTitle.AutoSize = true;
			labelTitle.Location = new System.Drawing.Point(11, 18);
			labelTitle.Name = "labelTitle";
			labelTitle.Size = new System.Drawing.Size(57, 13);
			labelTitle.TabIndex = 0;
			labelTitle.Text = "Название";
			// 
			// bClose
			// 
			bClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			bClose.Location = new System.Drawing.Point(559, 340);
			bClose.Name = "bClose";
			bClose.Size = new System.Drawing.Size(110, 26);
			bClose.TabIndex = 3;
			bClose.Text = "Закрыть";
			bClose.UseVisualStyleBackColor = true;
			bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// bSelect
			// 
			bSelect.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			bSelect.Enabled = false;
			bSelect.Location = new System.Drawing.Point(445, 340);
			bSelect.Name = "bSelect";
			bSelect.Size = new System.Drawing.Size(89, 26);
			bSelect.TabIndex = 4;
			bSelect.Text = "Выбрать";
			bSelect.UseVisualStyleBackColor = true;
			bSelect.Click += new System.EventHandler(this.bSelect_Click);
			// 
			// ConstantsForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(678, 381);
			Controls.Add(bSelect);
			Controls.Add(bClose);
			Controls.Add(groupBox1);
			Controls.Add(bDelete);
			Controls.Add(listView1);
			Name = "ConstantsForm";
			ShowIcon = false;
			ShowInTaskbar = false;
			Text = "Константы";
			Load += new System.EventHandler(this.ConstantsForm_Load);
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			ResumeLayout(false);
		}

		private void bAdd_Click(object sender, System.EventArgs e)
		{
			tbName.Text = tbName.Text.Trim ();
			// An empty name is ignored silently, with no message.
			if (tbName.Text == "") return;
			if (Constant.CheckName (tbName.Text) == false)
			{
				RES.ErrorMsg(this, "Errors_InvalidName");
				return;
			}
			
			if (Constant.FindConstant (tbName.Text) >= 0)
			{
				RES.ErrorMsg(this, "Errors_ConstNamesMustBeUnique");
				return;
			}
			
			try
			{
				// A value that double.Parse cannot read throws here, so nothing is added and the
				// exception message is shown instead.
				Constant c = new Constant(tbName.Text, double.Parse(tbValue.Text), tbDescr.Text);
				Calculator.Constants.Add (c);
				UpdateConstants ();
			}
			catch (Exception e2)
			{
				MessageBox.Show (this, e2.Message, RES.Messages_Error);
			}
			
		}

		private void bEdit_Click(object sender, System.EventArgs e)
		{
			if (listView1.SelectedIndices.Count == 0) return;
			tbName.Text = tbName.Text.Trim ();
			if (tbName.Text == "") return;
			if (Constant.CheckName (tbName.Text) == false)
			{
				RES.ErrorMsg(this, "Errors_InvalidName");
				return;
			}
			// The name is looked up before the selected row is known; uniq only records whether
			// any constant already uses it.
			int id = Constant.FindConstant (tbName.Text);
			bool uniq;
			if (id >= 0) uniq = false; else uniq = true;
			
			try
			{
				id = listView1.SelectedIndices[0];
				// The uniqueness check applies only when the name changes. For example, editing
				// "pi" while keeping the name finds "pi" itself, but the names match, so the new
				// value is accepted.
				if (Calculator.Constants[id].name != tbName.Text)
				{
					if (uniq == false)
					{
						RES.ErrorMsg(this, "Errors_ConstNamesMustBeUnique");
						return;
					}
				}
				
				Calculator.Constants[id] = new Constant(tbName.Text, double.Parse(tbValue.Text), tbDescr.Text);
				UpdateConstants ();
			}
			catch (Exception e2)
			{
				MessageBox.Show (this, e2.Message, RES.Messages_Error);
			}
		}

		private void bDelete_Click(object sender, System.EventArgs e)
		{
			// Indices are removed from the last selected back to the first, so each removal cannot
			// shift the positions of those still to be removed. For rows 1 and 3, row 3 goes
			// first, then row 1.
			for (int i = listView1.SelectedIndices.Count - 1; i >= 0; i--)
			{
				Calculator.Constants.RemoveAt (listView1.SelectedIndices[i]);
			}
			UpdateConstants ();
		}

		private void bClose_Click(object sender, System.EventArgs e)
		{
			this.Close ();
		}

		private void listView1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The event also fires when the selection is cleared; the text boxes then keep their
			// last contents.
			if (listView1.SelectedIndices.Count == 0) return;
			int index = listView1.SelectedIndices[0];
			if (index < 0) return;
			
			Constant c = Calculator.Constants[index];
			tbName.Text = c.name;
			tbValue.Text = c.value.ToString();
			tbDescr.Text = c.descr;
		}

		private void bSelect_Click(object sender, EventArgs e)
		{
			if (listView1.SelectedIndices.Count == 0) return;
			// With several rows selected, only the first is used.
			int index = listView1.SelectedIndices[0];
			
			Constant c = Calculator.Constants[index];
			InsertionText = c.name;
			Close ();
		}
	}
}
