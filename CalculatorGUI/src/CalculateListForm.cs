/*
 * Lets the user edit a multiline list of expressions, evaluate it with Calculator.CalculateList,
 * and load or save the text through file dialogs. Evaluation replaces the text box contents with
 * the calculator's output and shows the count and error totals in the status label, so pressing
 * the button again evaluates that output, not the original input. The path constructor reads a
 * file and evaluates it at once; the load button only fills the box. File and evaluation failures
 * go to a message box instead of propagating.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using CalculatorCoreModule;
using System.Reflection;
using System.Resources;

namespace CalculatorGUI
{
	/// <summary>
	/// Форма с списком вычисляемых выражений
	/// </summary>
	public class CalculateListForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox tbExpressionList;
		private System.Windows.Forms.Button bLoadText;
		private System.Windows.Forms.Button bSaveText;
		private System.Windows.Forms.Button bCalculate;
		private System.Windows.Forms.Button bClear;
		private System.Windows.Forms.Button bClose;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.Label tbStatus;
		private System.Windows.Forms.OpenFileDialog ofn;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.Button bHelp;

		public CalculateListForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			Localization.ApplyLocalization(this, "CalculatorGUI.Resources.UI", typeof(CalculateListForm).Assembly);
		}
		
		public CalculateListForm (string path)
		{
			InitializeComponent();
			Localization.ApplyLocalization(this, "CalculatorGUI.Resources.UI", typeof(CalculateListForm).Assembly);
			// The read and the evaluation share this try, so a failure in either is reported under
			// the file-open caption. If the read fails, the list keeps the empty text set by the
			// designer.
			try
			{
				StreamReader reader = new StreamReader(path);
				using (reader)
				{
					tbExpressionList.Text = reader.ReadToEnd();
				}
				// Evaluates right away, unlike bLoadText_Click, which only loads the text.
				CalculateImpl(tbExpressionList.Text);
			}
			catch (Exception e2)
			{
				MessageBox.Show(this, e2.Message, RES.Get("Errors_FileOpenFailed"));
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalculateListForm));
			tbExpressionList = new System.Windows.Forms.TextBox();
			bLoadText = new System.Windows.Forms.Button();
			bSaveText = new System.Windows.Forms.Button();
			bCalculate = new System.Windows.Forms.Button();
			bClear = new System.Windows.Forms.Button();
			bClose = new System.Windows.Forms.Button();
			labelStatus = new System.Windows.Forms.Label();
			tbStatus = new System.Windows.Forms.Label();
			ofn = new System.Windows.Forms.OpenFileDialog();
			saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			bHelp = new System.Windows.Forms.Button();
			SuspendLayout();
			// 
			// tbExpressionList
			// 
			tbExpressionList.AcceptsReturn = true;
			tbExpressionList.AcceptsTab = true;
			tbExpressionList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			tbExpressionList.Location = new System.Drawing.Point(27, 32);
			tbExpressionList.Multiline = true;
			tbExpressionList.Name = "tbExpressionList";
			tbExpressionList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			tbExpressionList.Size = new System.Drawing.Size(614, 236);
			tbExpressionList.TabIndex = 0;
			// 
			// bLoadText
			// 
			bLoadText.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			bLoadText.Location = new System.Drawing.Point(27, 297);
			bLoadText.Name = "bLoadText";
			bLoadText.Size = new System.Drawing.Size(131, 23);
			bLoadText.TabIndex = 1;
			bLoadText.Text = "Загрузить текст..";
			bLoadText.UseVisualStyleBackColor = true;
			bLoadText.Click += new System.EventHandler(this.bLoadText_Click);
			// 
			// bSaveText
			// 
			bSaveText.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			bSaveText.Location = new System.Drawing.Point(27, 329);
			bSaveText.Name = "bSaveText";
			bSaveText.Size = new System.Drawing.Size(131, 23);
			bSaveText.TabIndex = 1;
			bSaveText.Text = "Сохранить текст..";
			bSaveText.UseVisualStyleBackColor = true;
			bSaveText.Click += new System.EventHandler(this.bSaveText_Click);
			// 
			// bCalculate
			// 
			bCalculate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			bCalculate.Location = new System.Drawing.Point(214, 298);
			bCalculate.Name = "bCalculate";
			bCalculate.Size = new System.Drawing.Size(93, 23);
			bCalculate.TabIndex = 2;
			bCalculate.Text = "ВЫЧИСЛИТЬ";
			bCalculate.UseVisualStyleBackColor = true;
			bCalculate.Click += new System.EventHandler(this.bCalculate_Click);
			// 
			// bClear
			// 
			bClear.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			bClear.Location = new System.Drawing.Point(565, 296);
			bClear.Name = "bClear";
			bClear.Size = new System.Drawing.Size(77, 25);
			bClear.TabIndex = 3;
			bClear.Text = "Очистка";
			bClear.UseVisualStyleBackColor = true;
			bClear.Click += new System.EventHandler(this.bClear_Click);
			// 
			// bClose
			// 
			bClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			bClose.Location = new System.Drawing.Point(564, 327);
			bClose.Name = "bClose";
			bClose.Size = new System.Drawing.Size(78, 25);
			bClose.TabIndex = 4;
			bClose.Text = "Закрыть";
			bClose.UseVisualStyleBackColor = true;
			bClose.Click += new System.EventHandler(this.bClose_Click);
			// 
			// labelStatus
			// 
			labelStatus.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			labelStatus.AutoSize = true;
			labelStatus.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			labelStatus.Location = new System.Drawing.Point(24, 271);
			labelStatus.Name = "labelStatus";
			labelStatus.Size = new System.Drawing.Size(71, 15);
			labelStatus.TabIndex = 5;
			labelStatus.Text = "Состояние:";
			// 
			// tbStatus
			// 
			tbStatus.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			tbStatus.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			tbStatus.ForeColor = System.Drawing.Color.Blue;
			tbStatus.Location = new System.Drawing.Point(101, 271);
			tbStatus.Name = "tbStatus";
			tbStatus.Size = new System.Drawing.Size(555, 15);
			tbStatus.TabIndex = 6;
			tbStatus.Text = "Введите список выражений и нажмите кнопку \"ВЫЧИСЛИТЬ\"";
			// 
			// ofn
			// 
			ofn.AddExtension = false;
			ofn.DefaultExt = "txt";
			ofn.Filter = "Текстовые файлы|*.txt|Все файлы|*.*";
			ofn.RestoreDirectory = true;
			ofn.Title = "Открыть текстовый файл";
			// 
			// saveFileDialog1
			// 
			saveFileDialog1.DefaultExt = "txt";
			saveFileDialog1.Filter = "Текстовые файлы|*.txt|Все файлы|*.*";
			saveFileDialog1.RestoreDirectory = true;
			saveFileDialog1.Title = "Сохранить текстовый файл";
			// 
			// bHelp
			// 
			bHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			bHelp.Location = new System.Drawing.Point(455, 328);
			bHelp.Name = "bHelp";
			bHelp.Size = new System.Drawing.Size(64, 23);
			bHelp.TabIndex = 7;
			bHelp.Text = "Справка";
			bHelp.UseVisualStyleBackColor = true;
			bHelp.Click += new System.EventHandler(this.bHelp_Click);
			// 
			// CalculateListForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(673, 362);
			Controls.Add(bHelp);
			Controls.Add(tbStatus);
			Controls.Add(labelStatus);
			Controls.Add(bClose);
			Controls.Add(bClear);
			Controls.Add(bCalculate);
			Controls.Add(bSaveText);
			Controls.Add(bLoadText);
			Controls.Add(tbExpressionList);
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			Name = "CalculateListForm";
			ShowIcon = false;
			Text = "Вычисление списка выражений";
			Load += new System.EventHandler(this.CalculateListForm_Load);
			ResumeLayout(false);
			PerformLayout();
		}

		private void CalculateListForm_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Fills the localized format with count as argument 0 and errors as argument 1, for
		/// example 5 and 2.
		/// </summary>
		private static string GetStatusText(int count, int errors)
		{
			return String.Format(RES.Get("Messages_FinishedProcessingList"), count, errors);
		}

		private void CalculateImpl(string text)
		{
			int count = 0;
			int errors = 0;
			// The list is replaced by the calculator's output; count and errors are filled as out
			// parameters.
			tbExpressionList.Text = Calculator.CalculateList (text, out count, out errors);
			
			// A zero count gets its own message instead of a summary that reads 0 of 0.
			if (count == 0)
			{
				tbStatus.Text = RES.Get("Errors_ExpressionsNotFound");
			}
			else
			{
				tbStatus.Text = GetStatusText(count, errors);
			}
		}

		private void bCalculate_Click(object sender, System.EventArgs e)
		{
			CalculateImpl(tbExpressionList.Text);
		}

		private void bClear_Click(object sender, System.EventArgs e)
		{
			// Clearing resets the status prompt as well as emptying the list.
			tbStatus.Text = RES.Get("Messages_EnterExprList");
			tbExpressionList.Text = "";
		}

		private void bClose_Click(object sender, System.EventArgs e)
		{
			this.Close ();
		}

		private void bLoadText_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (ofn.ShowDialog (this) == DialogResult.OK)
				{
					// The using disposes the reader even if ReadToEnd throws; the exception then
					// reaches the catch below and the box keeps its old text.
					using (StreamReader reader = new StreamReader(ofn.FileName))
						tbExpressionList.Text = reader.ReadToEnd();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show (this, ex.Message, RES.Get("Errors_FileOpenFailed"));
			}
		}

		private void bSaveText_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (saveFileDialog1.ShowDialog (this) == DialogResult.OK)
				{
					// WriteLine adds a line terminator after the text, so the saved file ends with
					// one more newline than the box shows.
					using (StreamWriter wr = new StreamWriter(saveFileDialog1.FileName))
						wr.WriteLine (tbExpressionList.Text);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show (this, ex.Message, RES.Get("Errors_FileSaveFailed"));
			}
		}

		private void bHelp_Click(object sender, System.EventArgs e)
		{
			// The help lies beside the exe, whatever the current working directory.
			Form1.ShellExecute (0, "open", Path.Combine(Application.StartupPath, "help\\lists.htm"), "", "", 1);
		}
	}
}
