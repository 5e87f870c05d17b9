/*
 * Shows and saves the shared log held in History.obj. The text is copied into the read-only box
 * once, when the form loads, so entries added later appear only after reopening. Saving writes
 * through History.obj.Save, and a failure is reported in a message box.
 */
using System;
using System.Windows.Forms;
using CalculatorCoreModule;

namespace CalculatorGUI
{
    /// <summary>
    /// Протокол вычислений: выражения с результатами и комментарии списков (History.obj).
    /// </summary>
    public partial class HistoryForm : Form
    {
        public HistoryForm()
        {
            InitializeComponent();
        }

        private void HistoryForm_Load(object sender, EventArgs e)
        {
            tbHistory.Text = History.obj.Text;
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            if (sfd.ShowDialog(this) != DialogResult.OK)
                return;
            try
            {
                History.obj.Save(sfd.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, RES.Get("Errors_FileSaveFailed"));
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
