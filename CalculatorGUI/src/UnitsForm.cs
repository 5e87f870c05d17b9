/*
 * Lets the user view, add, edit and delete the units in Calculator.Units, filtered to the category
 * chosen in a combo box whose indices match Calculator.UnitCats. List-view rows are a filtered
 * subset, so handlers map a row to its unit in the shared list by symbol through FindUnit, not by
 * row index. Selecting a row copies that unit's symbol, coefficient and description into the edit
 * boxes. Every change rebuilds the rows with UpdateUnits, which also clears those boxes. The "..."
 * button opens UnitCatsForm modally, then reloads the categories and returns to the first. The
 * Select button stores the selected symbol in InsertionText and closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CalculatorCoreModule;

namespace CalculatorGUI
{
	/// <summary>
	/// Summary description for UnitsForm.
	/// </summary>
	public class UnitsForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Symbol chosen with the Select button; empty until then, and left null when the form is
		/// built with sel false.
		/// </summary>
		public string InsertionText;

		#region ---------- windows design ----------
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ComboBox cbCats;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Label labelKoeff;
		private System.Windows.Forms.Label labelKoeffTip;
		private System.Windows.Forms.Label labelDescription;
		private System.Windows.Forms.Button bAddUnit;
		private System.Windows.Forms.Button bEditUnit;
		private System.Windows.Forms.Button bDeleteUnit;
		private System.Windows.Forms.TextBox tbUnitName;
		private System.Windows.Forms.TextBox tbKoeff;
		private System.Windows.Forms.TextBox tbDescr;
		private System.Windows.Forms.Label labelCategory;
		private System.Windows.Forms.Button bCats;
		private System.Windows.Forms.Button bClose;
		private System.Windows.Forms.Button bSelect;
		#endregion -------------------------

		#region ----- windows form designer generated code -----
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
			this.cbCats = new System.Windows.Forms.ComboBox();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.labelName = new System.Windows.Forms.Label();
			this.labelKoeff = new System.Windows.Forms.Label();
			this.labelKoeffTip = new System.Windows.Forms.Label();
			this.labelDescription = new System.Windows.Forms.Label();
			this.bAddUnit = new System.Windows.Forms.Button();
			this.bEditUnit = new System.Windows.Forms.Button();
			this.bDeleteUnit = new System.Windows.Forms.Button();
			this.tbUnitName = new System.Windows.Forms.TextBox();
			this.tbKoeff = new System.Windows.Forms.TextBox();
			this.tbDescr = new System.Windows.Forms.TextBox();
			this.labelCategory = new System.Windows.Forms.Label();
			this.bCats = new System.Windows.Forms.Button();
			this.bClose = new System.Windows.Forms.Button();
			this.bSelect = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// cbCats
			// 
			this.cbCats.FormattingEnabled = true;
			this.cbCats.Location = new System.Drawing.Point(80, 17);
			this.cbCats.Name = "cbCats";
			this.cbCats.Size = new System.Drawing.Size(184, 21);
			this.cbCats.TabIndex = 0;
			this.cbCats.SelectedIndexChanged += new System.EventHandler( this.cbCats_SelectedIndexChanged );
			// 
			// listView1
			// 
			this.listView1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.listView1.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3} );
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.HideSelection = false;
			this.listView1.Location = new System.Drawing.Point(17, 52);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(320, 229);
			this.listView1.TabIndex = 1;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.SelectedIndexChanged += new System.EventHandler( this.listView1_SelectedIndexChanged );
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "обозначение";
			this.columnHeader1.Width = 110;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "K";
			this.columnHeader2.Width = 62;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Описание";
			this.columnHeader3.Width = 170;
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Location = new System.Drawing.Point(380, 20);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(72, 13);
			this.labelName.TabIndex = 2;
			this.labelName.Text = "обозначение";
			// 
			// labelKoeff
			// 
			this.labelKoeff.AutoSize = true;
			this.labelKoeff.Location = new System.Drawing.Point(380, 48);
			this.labelKoeff.Name = "labelKoeff";
			this.labelKoeff.Size = new System.Drawing.Size(127, 13);
			this.labelKoeff.TabIndex = 3;
			this.labelKoeff.Text = "коэффициент перевода";
			// 
			// labelKoeffTip
			// 
			this.labelKoeffTip.AutoSize = true;
			this.labelKoeffTip.Location = new System.Drawing.Point(425, 77);
			this.labelKoeffTip.Name = "labelKoeffTip";
			this.labelKoeffTip.Size = new System.Drawing.Size(116, 13);
			this.labelKoeffTip.TabIndex = 4;
			this.labelKoeffTip.Text = "(1 ед. = К баз.единиц)";
			// 
			// labelDescription
			// 
			this.labelDescription.AutoSize = true;
			this.labelDescription.Location = new System.Drawing.Point(380, 103);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(57, 13);
			this.labelDescription.TabIndex = 5;
			this.labelDescription.Text = "Описание";
			// 
			// bAddUnit
			// 
			this.bAddUnit.Location = new System.Drawing.Point(368, 136);
			this.bAddUnit.Name = "bAddUnit";
			this.bAddUnit.Size = new System.Drawing.Size(84, 28);
			this.bAddUnit.TabIndex = 6;
			this.bAddUnit.Text = "Добавить";
			this.bAddUnit.UseVisualStyleBackColor = true;
			this.bAddUnit.Click += new System.EventHandler( this.bAddUnit_Click );
			// 
			// bEditUnit
			// 
			this.bEditUnit.Location = new System.Drawing.Point(458, 136);
			this.bEditUnit.Name = "bEditUnit";
			this.bEditUnit.Size = new System.Drawing.Size(135, 28);
			this.bEditUnit.TabIndex = 7;
			this.bEditUnit.Text = "Изменить выделенную";
			this.bEditUnit.UseVisualStyleBackColor = true;
			this.bEditUnit.Click += new System.EventHandler( this.bEditUnit_Click );
			// 
			// bDeleteUnit
			// 
			this.bDeleteUnit.Location = new System.Drawing.Point(370, 182);
			this.bDeleteUnit.Name = "bDeleteUnit";
			this.bDeleteUnit.Size = new System.Drawing.Size(223, 28);
			this.bDeleteUnit.TabIndex = 8;
			this.bDeleteUnit.Text = "Удалить выделенную";
			this.bDeleteUnit.UseVisualStyleBackColor = true;
			this.bDeleteUnit.Click += new System.EventHandler( this.bDeleteUnit_Click );
			// 
			// tbUnitName
			// 
			this.tbUnitName.Location = new System.Drawing.Point(469, 17);
			this.tbUnitName.Name = "tbUnitName";
			this.tbUnitName.Size = new System.Drawing.Size(111, 20);
			this.tbUnitName.TabIndex = 9;
			// 
			// tbKoeff
			// 
			this.tbKoeff.Location = new System.Drawing.Point(516, 45);
			this.tbKoeff.Name = "tbKoeff";
			this.tbKoeff.Size = new System.Drawing.Size(64, 20);
			this.tbKoeff.TabIndex = 10;
			// 
			// tbDescr
			// 
			this.tbDescr.Location = new System.Drawing.Point(469, 100);
			this.tbDescr.Name = "tbDescr";
			this.tbDescr.Size = new System.Drawing.Size(110, 20);
			this.tbDescr.TabIndex = 11;
			// 
			// labelCategory
			// 
			this.labelCategory.AutoSize = true;
			this.labelCategory.Location = new System.Drawing.Point(14, 20);
			this.labelCategory.Name = "labelCategory";
			this.labelCategory.Size = new System.Drawing.Size(60, 13);
			this.labelCategory.TabIndex = 12;
			this.labelCategory.Text = "Категория";
			// 
			// bCats
			// 
			this.bCats.Location = new System.Drawing.Point(277, 17);
			this.bCats.Name = "bCats";
			this.bCats.Size = new System.Drawing.Size(32, 20);
			this.bCats.TabIndex = 13;
			this.bCats.Text = "...";
			this.bCats.UseVisualStyleBackColor = true;
			this.bCats.Click += new System.EventHandler( this.bCats_Click );
			// 
			// bClose
			// 
			this.bClose.Location = new System.Drawing.Point( 503, 253 );
			this.bClose.Name = "bClose";
			this.bClose.Size = new System.Drawing.Size( 90, 28 );
			this.bClose.TabIndex = 14;
			this.bClose.Text = "Закрыть";
			this.bClose.UseVisualStyleBackColor = true;
			this.bClose.Click += new System.EventHandler( this.bClose_Click );
			// 
			// bSelect
			// 
			this.bSelect.Location = new System.Drawing.Point( 370, 253 );
			this.bSelect.Name = "bSelect";
			this.bSelect.Size = new System.Drawing.Size( 90, 28 );
			this.bSelect.TabIndex = 14;
			this.bSelect.Text = "Выбор";
			this.bSelect.UseVisualStyleBackColor = true;
			this.bSelect.Click += new System.EventHandler( this.bSelect_Click );

			// UnitsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 630, 310 );
			this.Controls.Add( this.bSelect );
			this.Controls.Add( this.bClose );
			this.Controls.Add( this.bCats );
			this.Controls.Add( this.labelCategory );
			this.Controls.Add( this.tbDescr );
			this.Controls.Add( this.tbKoeff );
			this.Controls.Add( this.tbUnitName );
			this.Controls.Add( this.bDeleteUnit );
			this.Controls.Add( this.bEditUnit );
			this.Controls.Add( this.bAddUnit );
			this.Controls.Add( this.labelDescription );
			this.Controls.Add( this.labelKoeffTip );
			this.Controls.Add( this.labelKoeff );
			this.Controls.Add( this.labelName );
			this.Controls.Add( this.listView1 );
			this.Controls.Add( this.cbCats );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UnitsForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Единицы измерения";
			this.ResumeLayout( false );
			this.PerformLayout();

		}
		#endregion ----------------------------


		#region ------------ constructor and related procedures --------------
		public UnitsForm()
		{
			InitializeComponent();
			ApplyLocalization();
			UpdateCats();
			// Setting the index raises cbCats_SelectedIndexChanged, which fills the list from the
			// first category. UpdateUnits then shows the units of that same category. This needs
			// at least one category.
			cbCats.SelectedIndex = 0;
			UpdateUnits(Calculator.UnitCats[0].CatID);
			bSelect.Enabled = false;
			InsertionText = string.Empty;
		}

		/// <summary>
		/// With sel false the Select button is disabled; otherwise it is enabled and InsertionText
		/// starts empty.
		/// </summary>
		public UnitsForm( bool sel )
		{
			InitializeComponent();
			ApplyLocalization();
			UpdateCats();
			cbCats.SelectedIndex = 0;
			UpdateUnits(Calculator.UnitCats[0].CatID);
			if( sel == false )
			{
				bSelect.Enabled = false;
			}
			else
			{
				InsertionText = string.Empty;
			}
		}
		
		private void ApplyLocalization()
		{
			Localization.ApplyLocalization( this, "CalculatorGUI.Resources.UI", typeof(UnitsForm).Assembly );
			// Column headers are replaced only when their resource string exists; column 1 keeps
			// its "K" caption.
			if( this.listView1.Columns.Count < 3 ) return;

			string s = RES.TryGet("Captions_Symbol");
			if( s != null )	{
				this.listView1.Columns[0].Text = s;
			}

			s = RES.TryGet("Captions_Descr");
			if( s != null )	{
				this.listView1.Columns[2].Text = s;
			}
		}
		#endregion


		#region ------------- other procedures -------------
		public void UpdateCats()
		{
			cbCats.Items.Clear();
			for( int i = 0; i < Calculator.UnitCats.Count; i++ )
			{
				cbCats.Items.Add( Calculator.UnitCats[i].name );
			}
		}


		/// <summary>
		/// Lists units whose CatID equals _cat, one row each with symbol, coefficient and
		/// description in that column order, then clears the edit boxes.
		/// </summary>
		public void UpdateUnits( int _cat )
		{
			int i;
			this.listView1.Items.Clear();
			for( i = 0; i < Calculator.Units.Count; i++ )
			{
				if( Calculator.Units[i].CatID == _cat )
				{
					listView1.Items.Add( Calculator.Units[i].name );
					listView1.Items[listView1.Items.Count -1].SubItems.Add(Calculator.Units[i].value.ToString());
					listView1.Items[listView1.Items.Count -1].SubItems.Add(Calculator.Units[i].descr);
				}
			}

			tbDescr.Text = "";
			tbKoeff.Text = "";
			tbUnitName.Text = "";
		}


		/// <summary>
		/// Clearing first leaves exactly one row selected.
		/// </summary>
		public void SelectUnit( int index )
		{
			this.listView1.SelectedIndices.Clear();
			this.listView1.SelectedIndices.Add( index );
		}


		/// <summary>
		/// Returns the index in Calculator.Units of the first unit with exactly this symbol, or -1
		/// when there is none.
		/// </summary>
		public int FindUnit( string str )
		{
			for( int i = 0; i < Calculator.Units.Count; i++ )
			{
				if( Calculator.Units[i].name == str ) return i;
			}
			return -1;
		}
		#endregion ------------


		private void cbCats_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			int n = this.cbCats.SelectedIndex;
			// Combo-box index is turned into a category id, since UpdateUnits filters by id.
			n = Calculator.UnitCats[n].CatID;
			UpdateUnits(n);
			this.listView1.SelectedIndices.Clear();
			tbUnitName.Text = "";
			tbKoeff.Text = "";
			tbDescr.Text = "";
		}


		private void listView1_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			if( this.listView1.SelectedIndices.Count == 0 ) return;

			if( this.listView1.SelectedIndices.Count > 1 )
			{
				// When several rows are selected, only the first is kept; this raises the event
				// again.
				SelectUnit( this.listView1.SelectedIndices[0] );
			}

			int n = FindUnit( this.listView1.Items[this.listView1.SelectedIndices[0]].Text );

			if( n == -1 )
			{
				RES.ErrorMsg(this,"Errors_UnitNotFound");
				return;
			}

			tbUnitName.Text = Calculator.Units[n].name;
			tbKoeff.Text = Calculator.Units[n].value.ToString();
			tbDescr.Text = Calculator.Units[n].descr;
		}


		private void bAddUnit_Click( object sender, System.EventArgs e )
		{
			Unit r = null;
			double d = 0;

			// Input is checked in order: coefficient, then trimmed symbol, its characters, then
			// uniqueness; the first failure stops the add.
			if( !double.TryParse(tbKoeff.Text, out d) )
			{
				RES.ErrorMsg(this,"Errors_InvalidNumber");
				return;
			}

			// The trimmed symbol is written back, so the box shows what is stored.
			tbUnitName.Text = tbUnitName.Text.Trim();

			// An empty symbol returns without a message.
			if( tbUnitName.Text == "" ) return;

			if( Unit.CheckName(tbUnitName.Text) == false )
			{
				RES.ErrorMsg(this,"Errors_InvalidCharacterInSymbol");
				return;
			}

			// Symbols are unique across all categories, as an edit requires.
			if( FindUnit(tbUnitName.Text) >= 0 )
			{
				RES.ErrorMsg(this,"Errors_NamesMustBeUnique");
				return;
			}

			int cat = Calculator.UnitCats[cbCats.SelectedIndex].CatID;

			// A negative category id is stored as 0.
			if( cat < 0 )
			{
				cat = 0;
			}

			r = new Unit( cat, tbUnitName.Text, d );
	
			r.descr = tbDescr.Text;

			Calculator.Units.Add( r );	

			cat = this.cbCats.SelectedIndex;
			cat = Calculator.UnitCats[cat].CatID;
			UpdateUnits(cat);
		}


		private void bEditUnit_Click( object sender, System.EventArgs e )
		{
			double d = 0;

			if( this.listView1.SelectedIndices.Count == 0 ) return;

			int j;
			int n = this.listView1.SelectedIndices[0];
			n = FindUnit(this.listView1.Items[n].Text);
			if( n == -1 ) return;

			if( !double.TryParse(tbKoeff.Text, out d) )
			{
				RES.ErrorMsg(this,"Errors_InvalidNumber");
				return;
			}

			tbUnitName.Text = tbUnitName.Text.Trim();

			if( tbUnitName.Text == "" ) return;

			if( Unit.CheckName(tbUnitName.Text) == false ) 
			{
				RES.ErrorMsg(this,"Errors_InvalidName");
				return;
			}

			// The uniqueness check passes when the symbol is unchanged: keeping "km" as "km"
			// passes even though FindUnit finds it, while renaming "km" to an existing "m" fails.
			int m = FindUnit(tbUnitName.Text);
			if( listView1.Items[listView1.SelectedIndices[0]].Text != tbUnitName.Text
				&& m >= 0 )
			{
				RES.ErrorMsg(this,"Errors_NamesMustBeUnique");
				return;
			}

			j = Calculator.UnitCats[cbCats.SelectedIndex].CatID;
			if( j < 0 ) j = 0;

			// Symbol, coefficient and description are changed in place; the unit's CatID is left
			// as it was.
			Calculator.Units[n].name = tbUnitName.Text;
			Calculator.Units[n].value = d;
			Calculator.Units[n].descr = tbDescr.Text;
			j = this.cbCats.SelectedIndex;
			j = Calculator.UnitCats[j].CatID;
			UpdateUnits(j);
		}


		private void bDeleteUnit_Click( object sender, System.EventArgs e )
		{
			if( this.listView1.SelectedIndices.Count == 0 ) return;
			int n = this.listView1.SelectedIndices[0];
			// The row is mapped to the shared list by symbol before removal, because row and list
			// indices differ under filtering.
			n = FindUnit(this.listView1.Items[n].Text);
			if( n == -1 ) return;

			Calculator.Units.RemoveAt(n);
			UpdateUnits(Calculator.UnitCats[this.cbCats.SelectedIndex].CatID);
		}


		private void bCats_Click( object sender, System.EventArgs e )
		{
			using( var ucf = new UnitCatsForm() )
				ucf.ShowDialog(this);
			// Categories may have been added or removed in the dialog, so the combo box is rebuilt
			// and reset to the first category.
			this.UpdateCats();
			this.cbCats.SelectedIndex = 0;
			this.UpdateUnits(Calculator.UnitCats[0].CatID);
		}


		private void bSelect_Click( object sender, EventArgs e )
		{
			if( this.listView1.SelectedItems.Count == 0 ) return;
			// The symbol of the first selected row becomes the result.
			InsertionText = this.listView1.SelectedItems[0].Text;
			this.Close();
		}


		private void bClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

	}
}
