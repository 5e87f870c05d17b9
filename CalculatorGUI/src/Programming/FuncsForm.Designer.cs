namespace CalculatorGUI.Programming {
    partial class FuncsForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.lbFuncs = new System.Windows.Forms.ListBox();
            this.bAdd = new System.Windows.Forms.Button();
            this.bRemove = new System.Windows.Forms.Button();
            this.bSelect = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.bEditFunc = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbFuncs
            // 
            this.lbFuncs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbFuncs.FormattingEnabled = true;
            this.lbFuncs.ItemHeight = 16;
            this.lbFuncs.Location = new System.Drawing.Point(16, 22);
            this.lbFuncs.Name = "lbFuncs";
            this.lbFuncs.Size = new System.Drawing.Size(358, 356);
            this.lbFuncs.TabIndex = 0;
            // 
            // bAdd
            // 
            this.bAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bAdd.Location = new System.Drawing.Point(399, 22);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new System.Drawing.Size(141, 36);
            this.bAdd.TabIndex = 1;
            this.bAdd.Text = "Добавить";
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // bRemove
            // 
            this.bRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bRemove.Location = new System.Drawing.Point(399, 106);
            this.bRemove.Name = "bRemove";
            this.bRemove.Size = new System.Drawing.Size(141, 36);
            this.bRemove.TabIndex = 1;
            this.bRemove.Text = "Удалить";
            this.bRemove.UseVisualStyleBackColor = true;
            this.bRemove.Click += new System.EventHandler(this.bRemove_Click);
            // 
            // bSelect
            // 
            this.bSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bSelect.Location = new System.Drawing.Point(16, 393);
            this.bSelect.Name = "bSelect";
            this.bSelect.Size = new System.Drawing.Size(141, 36);
            this.bSelect.TabIndex = 1;
            this.bSelect.Text = "Выбор";
            this.bSelect.UseVisualStyleBackColor = true;
            this.bSelect.Click += new System.EventHandler(this.bSelect_Click);
            // 
            // bClose
            // 
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bClose.Location = new System.Drawing.Point(189, 393);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(141, 36);
            this.bClose.TabIndex = 1;
            this.bClose.Text = "Закрыть";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bEditFunc
            // 
            this.bEditFunc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bEditFunc.Location = new System.Drawing.Point(399, 64);
            this.bEditFunc.Name = "bEditFunc";
            this.bEditFunc.Size = new System.Drawing.Size(141, 36);
            this.bEditFunc.TabIndex = 1;
            this.bEditFunc.Text = "Изменить";
            this.bEditFunc.UseVisualStyleBackColor = true;
            this.bEditFunc.Click += new System.EventHandler(this.bEdit_Click);
            // 
            // FuncsForm
            // 
            this.AcceptButton = this.bSelect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bClose;
            this.ClientSize = new System.Drawing.Size(552, 450);
            this.Controls.Add(this.bRemove);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bSelect);
            this.Controls.Add(this.bEditFunc);
            this.Controls.Add(this.bAdd);
            this.Controls.Add(this.lbFuncs);
            this.Name = "FuncsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Программируемые функции";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lbFuncs;
        private System.Windows.Forms.Button bAdd;
        private System.Windows.Forms.Button bRemove;
        private System.Windows.Forms.Button bSelect;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bEditFunc;
    }
}
