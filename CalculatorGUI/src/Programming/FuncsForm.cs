/*
 * Shows the functions held by the shared FunctionsService and lets the user add, edit, remove or
 * pick one. Add and edit open an AddFuncForm dialog. On confirm, the compiled function is
 * registered with Function, the service entry is added or replaced (which also saves it), and
 * UpdateData rebinds the list. Selection is off by default: a caller sets SelectionEnabled, shows
 * the form, and reads IsSelected and SelectedFunc once it closes.
 */
using System;
using System.Windows.Forms;

using CalculatorCoreModule.Programming;

namespace CalculatorGUI.Programming {
    public partial class FuncsForm : Form {

        bool _selectEnabled;
        bool _selected;
        string _selectedFunc;
        /// <summary>
        /// Snapshot bound to the list box, so a list index equals a service index only while
        /// UpdateData runs after every change.
        /// </summary>
        FunctionData[] _funcs;

        public FuncsForm() {
            InitializeComponent();
            _selectEnabled = false;
            _selectedFunc = String.Empty;
            _selected = false;
            // Binds whatever the service holds now; functions loaded later appear only after an
            // add, edit or remove rebinds the list.
            UpdateData();
        }

        public bool SelectionEnabled {
            get { return _selectEnabled; }
            set {
                _selectEnabled = value;
                // Keeps the button in step with the flag, and bSelect_Click checks the flag again.
                bSelect.Enabled = value;
            }
        }

        public bool IsSelected {
            get { return _selected; }
        }

        public string SelectedFunc {
            get {
                // Hides any stored name while selection is off, so callers get an empty string.
                if (!_selectEnabled)
                    return String.Empty;
                else
                    return _selectedFunc;
            }
        }

        private void UpdateData() {
            _funcs = FunctionsService.Instance.GetFunctions();
            lbFuncs.DataSource = _funcs;
        }

        private void bAdd_Click(object sender, EventArgs e) {
            AddFuncForm form = new AddFuncForm();
            form.ShowDialog(this);
            if (form.Confirmed) {
                FunctionData fd = form.FuncData;
                // Registration happens before saving, so a failed save still leaves the compiled
                // function registered.
                Function.Register(form.FuncCompiled);
                // A name that already exists replaces that entry rather than adding a duplicate.
                // For example, adding "f" while "f" sits at index 2 calls UpdateFunction(2, fd).
                int k = FunctionsService.Instance.FindFunction(fd.Name);
                try {
                    if (k < 0)
                        FunctionsService.Instance.AddFunction(fd);
                    else
                        FunctionsService.Instance.UpdateFunction(k, fd);
                }
                catch (Exception ex) {
                    // The service changes its list before writing the file, so after a save error
                    // the entry stays in memory and the refreshed list still shows it.
                    MessageBox.Show(this, ex.Message, "Ошибка");
                }
                UpdateData();
            }
            form.Dispose();
        }

        private void bEdit_Click(object sender, EventArgs e) {
            int k = lbFuncs.SelectedIndex;
            if (k < 0) {
                MessageBox.Show(this, "Выберите функцию для изменения", "Ошибка");
                return;
            }
            FunctionData old = _funcs[k];
            AddFuncForm form = new AddFuncForm();
            form.ButtonText = "Сохранить";
            form.Text = "Изменить функцию";
            // Locking the name keeps the entry's index and file name; only the code from the
            // dialog is taken below.
            form.IsNameEditable = false;
            form.FuncData = old;
            form.ShowDialog(this);
            if (form.Confirmed) {
                FunctionData fd = new FunctionData();
                fd.Name = old.Name;
                fd.Code = form.FuncData.Code;
                fd.Language = old.Language;
                Function.Register(form.FuncCompiled);
                try {
                    FunctionsService.Instance.UpdateFunction(k, fd);
                }
                catch (Exception ex) {
                    MessageBox.Show(this, ex.Message, "Ошибка");
                }
                UpdateData();
            }
            form.Dispose();
        }

        private void bRemove_Click(object sender, EventArgs e) {
            int k = lbFuncs.SelectedIndex;
            if (k < 0) {
                MessageBox.Show(this, "Выберите функцию для удаления", "Ошибка");
                return;
            }
            DialogResult r = MessageBox.Show(this, "Вы действительно хотите удалить функцию? Ее код будет недоступен после удаления.", "Удаление функции", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (r != DialogResult.Yes)
                return;
            // Unregistering comes first, and RemoveFunction drops the list entry before deleting
            // the file, so a delete error still leaves the function gone from memory.
            Function.Unregister(_funcs[k].Name);
            try {
                FunctionsService.Instance.RemoveFunction(k);
            }
            catch (Exception ex) {
                MessageBox.Show(this, ex.Message, "Ошибка");
            }
            UpdateData();
        }

        private void bSelect_Click(object sender, EventArgs e) {
            if (!_selectEnabled)
                return;
            // Null when nothing is selected, including when the list is empty.
            FunctionData fd = lbFuncs.SelectedItem as FunctionData;
            if (fd == null) {
                MessageBox.Show(this, "Выберите функцию в списке", "Ошибка");
                return;
            }
            _selected = true;
            _selectedFunc = fd.Name;
            // Flags are set before Close so they are ready when the caller's ShowDialog returns.
            Close();
        }

        private void bClose_Click(object sender, EventArgs e) {
            // bClose is also the CancelButton, so pressing Esc lands here and clears the
            // selection.
            _selected = false;
            Close();
        }
    }
}
