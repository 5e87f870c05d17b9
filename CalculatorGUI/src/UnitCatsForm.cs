/*
 * Edits the shared category list Calculator.UnitCats and shows each category's name in a list box
 * in list order, so a list-box index is also an index into Calculator.UnitCats. Adding a category
 * gives it the smallest positive id not yet in use. Deleting one asks what to do with the units in
 * Calculator.Units that carry its id: keep them with CatID 0, or remove them too. The list box is
 * rebuilt from the shared list after every change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CalculatorCoreModule;

namespace CalculatorGUI
{
	/// <summary>
	/// Summary description for UnitCatsForm.
	/// </summary>
	public class UnitCatsForm : System.Windows.Forms.Form
	{
		#region --- Windows design ---
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.Label labelCategory;
		private System.Windows.Forms.Button bAddCat;
		private System.Windows.Forms.Button bDelCat;
		private System.Windows.Forms.TextBox tbCatName;
		#endregion --------------

		#region ---------- Windows Form Designer generated code ------------
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.labelCategory = new System.Windows.Forms.Label();
			this.bAddCat = new System.Windows.Forms.Button();
			this.bDelCat = new System.Windows.Forms.Button();
			this.tbCatName = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// listBox1
			// 
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Location = new System.Drawing.Point( 12, 21 );
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size( 283, 199 );
			this.listBox1.TabIndex = 0;
			// 
			// labelCategory
			// 
			this.labelCategory.AutoSize = true;
			this.labelCategory.Location = new System.Drawing.Point( 12, 229 );
			this.labelCategory.Name = "labelCategory";
			this.labelCategory.Size = new System.Drawing.Size( 60, 13 );
			this.labelCategory.TabIndex = 1;
			this.labelCategory.Text = "Категория";
			// 
			// bAddCat
			// 
			this.bAddCat.Location = new System.Drawing.Point( 218, 228 );
			this.bAddCat.Name = "bAddCat";
			this.bAddCat.Size = new System.Drawing.Size( 77, 21 );
			this.bAddCat.TabIndex = 2;
			this.bAddCat.Text = "Добавить";
			this.bAddCat.UseVisualStyleBackColor = true;
			this.bAddCat.Click += new System.EventHandler( this.bAddCat_Click );
			// 
			// bDelCat
			// 
			this.bDelCat.Location = new System.Drawing.Point( 218, 266 );
			this.bDelCat.Name = "bDelCat";
			this.bDelCat.Size = new System.Drawing.Size( 77, 21 );
			this.bDelCat.TabIndex = 2;
			this.bDelCat.Text = "Удалить";
			this.bDelCat.UseVisualStyleBackColor = true;
			this.bDelCat.Click += new System.EventHandler( this.bDelCat_Click );
			// 
			// tbCatName
			// 
			this.tbCatName.Location = new System.Drawing.Point( 78, 229 );
			this.tbCatName.Name = "tbCatName";
			this.tbCatName.Size = new System.Drawing.Size( 123, 20 );
			this.tbCatName.TabIndex = 3;
			// 
			// UnitCatsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 342, 313 );
			this.Controls.Add( this.tbCatName );
			this.Controls.Add( this.bDelCat );
			this.Controls.Add( this.bAddCat );
			this.Controls.Add( this.labelCategory );
			this.Controls.Add( this.listBox1 );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UnitCatsForm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Категории единиц измерения";
			this.ResumeLayout( false );
			this.PerformLayout();
		}
		#endregion ----------------------------


		/// <summary>
		/// Constructor
		/// </summary>
		public UnitCatsForm()
		{
			InitializeComponent();
			Localization.ApplyLocalization( this, "CalculatorGUI.Resources.UI", typeof(UnitCatsForm).Assembly );
			UpdateCats();
		}


		/// <summary>
		/// Rebuilds the list box from Calculator.UnitCats, one entry per category in list order,
		/// which keeps list-box and list indices aligned for bDelCat_Click.
		/// </summary>
		public void UpdateCats()
		{
			listBox1.Items.Clear();
			for( int i = 0; i < Calculator.UnitCats.Count; i++ )
			{
				listBox1.Items.Add( Calculator.UnitCats[i].name );
			}
		}


		/// <summary>
		/// Linear scan for a category with this id; used by GenerateCatID.
		/// </summary>
		public bool IsCatID_present( int id )
		{
			for( int i = 0; i < Calculator.UnitCats.Count; i++ )
			{
				if( Calculator.UnitCats[i].CatID == id )
					return true;
			}
			return false;
		}


		/// <summary>
		/// Counts up from 1 and returns the first id no category uses, so 0 is never produced; with
		/// ids 1, 2 and 4 in use it returns 3.
		/// </summary>
		public int GenerateCatID()
		{
			int id = 0;
			do
			{
				id++;
			}
			while( IsCatID_present(id) );

			return id;
		}


		/// <summary>
		/// Appends the new category to the shared list and then refreshes the list box.
		/// </summary>
		public void NewCategory( string s )
		{
			var r = new UnitCategory( this.GenerateCatID(), s );
			Calculator.UnitCats.Add( r );
			UpdateCats();
		}
		

		private void bAddCat_Click( object sender, System.EventArgs e )
		{
			string s = tbCatName.Text;
			// A blank or whitespace-only name adds nothing.
			s = s.Trim();
			if( s == "" )
				return;

			NewCategory( s );
		}


		private void bDelCat_Click( object sender, System.EventArgs e )
		{
			int n = listBox1.SelectedIndex;
			if( n < 0 )
				return;

			// The first category cannot be deleted.
			if( n == 0 )
				return;

			// The id is read before the dialog, because the answer decides how units with this id
			// are handled.
			int id = Calculator.UnitCats[n].CatID;
			int i;

			DialogResult r = MessageBox.Show( RES.Get("Messages_RemoveLinkedUnits"),
				RES.Get("Messages_RemoveCategory"), MessageBoxButtons.YesNoCancel );

			if( r == DialogResult.Cancel )
				return;

			// No keeps the linked units but moves them to CatID 0; Yes removes them; Cancel leaves
			// everything unchanged.
			if( r == DialogResult.No )
			{
				for( i = 0; i < Calculator.Units.Count; i++ )
				{
					if( Calculator.Units[i].CatID == id )
						Calculator.Units[i].CatID = 0;
				}
			}
			else
			{
				for( i = 0; i < Calculator.Units.Count; i++ )
				{
					if( Calculator.Units[i].CatID == id )
					{
						Calculator.Units.RemoveAt(i);
						// Stepping back re-checks the unit that RemoveAt shifted into position i,
						// so adjacent matches are not skipped.
						i--;
					}
				}
			}
			// The category is removed only after its units are handled, by the same index the list
			// box shows.
			Calculator.UnitCats.RemoveAt( n );
			UpdateCats();
		}

	}
}
