/*
 * Shows the shared Calculator.UserFunctions collection as name=expression rows and lets the user
 * add, delete or, when opened for selection, pick one. Every change goes straight to the
 * collection, and then LoadFunctions rebuilds the list in collection order. That keeps each list
 * box index matching the collection index that bDelete_Click and bSelect_Click use. A picked name
 * is left in InsertionText for the caller to read after the form closes.
 */
using System;
using System.Windows.Forms;
using CalculatorCoreModule;

namespace CalculatorGUI
{
    public partial class UserFuncForm : Form
    {
        public string InsertionText;

        public UserFuncForm()
        {
            InitializeComponent();
            Localization.ApplyLocalization(this, "CalculatorGUI.Resources.UI", typeof(UserFuncForm).Assembly);
            LoadFunctions();
            bSelect.Enabled = false;
            InsertionText = string.Empty;
        }

        /// <summary>
        /// With sel false the Select button is disabled; with sel true it stays enabled and the
        /// title gains a localized suffix.
        /// </summary>
        public UserFuncForm(bool sel)
        {
            InitializeComponent();
            Localization.ApplyLocalization(this, "CalculatorGUI.Resources.UI", typeof(UserFuncForm).Assembly);
            LoadFunctions();
            if (!sel)
            {
                bSelect.Enabled = false;
                return;
            }
            InsertionText = string.Empty;
            Text = Text + " - " + RES.Get("Messages_SelectFunction");
        }

        public void LoadFunctions()
        {
            // Any failure while reading the collection is shown in a message box and may leave the
            // list partly filled.
            try
            {
                lbFunctions.Items.Clear();
                for (int i = 0; i < CalculatorCoreModule.Calculator.UserFunctions.Count; i++)
                {
                    lbFunctions.Items.Add(CalculatorCoreModule.Calculator.UserFunctions[i].name + "=" + CalculatorCoreModule.Calculator.UserFunctions[i].expr);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, RES.Messages_Error);
            }
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // A name that is empty or does not begin with a letter is dropped without a
                // message; the expression is passed on unchecked here.
                if (tbName.Text == "")
                    return;
                if (!char.IsLetter(tbName.Text[0]))
                    return;
                var func = new CalculatorCoreModule.USERFUNC(tbName.Text, tbExpression.Text);
                CalculatorCoreModule.Calculator.UserFunctions.Add(func);
                LoadFunctions();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, RES.Messages_Error);
            }
        }

        private void bDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected the index is -1, and whatever the collection throws for it
                // is shown in a message box.
                int index = lbFunctions.SelectedIndex;
                CalculatorCoreModule.Calculator.UserFunctions.RemoveAt(index);
                LoadFunctions();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, RES.Messages_Error);
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bSelect_Click(object sender, EventArgs e)
        {
            int index = lbFunctions.SelectedIndex;
            if (index < 0 || index >= CalculatorCoreModule.Calculator.UserFunctions.Count)
                return;
            InsertionText = CalculatorCoreModule.Calculator.UserFunctions[index].name;
            Close();
        }
    }
}
