namespace CalculatorGUI
{
    partial class UserFuncForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tbName = new System.Windows.Forms.TextBox();
            tbExpression = new System.Windows.Forms.TextBox();
            bAdd = new System.Windows.Forms.Button();
            labelAdd = new System.Windows.Forms.Label();
            labelName = new System.Windows.Forms.Label();
            labelExpression = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            lbFunctions = new System.Windows.Forms.ListBox();
            bDelete = new System.Windows.Forms.Button();
            bClose = new System.Windows.Forms.Button();
            bSelect = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // tbName
            // 
            tbName.Location = new System.Drawing.Point(63, 30);
            tbName.Name = "tbName";
            tbName.Size = new System.Drawing.Size(156, 20);
            tbName.TabIndex = 0;
            // 
            // tbExpression
            // 
            tbExpression.Location = new System.Drawing.Point(63, 78);
            tbExpression.Multiline = true;
            tbExpression.Name = "tbExpression";
            tbExpression.Size = new System.Drawing.Size(215, 75);
            tbExpression.TabIndex = 1;
            // 
            // bAdd
            // 
            bAdd.Location = new System.Drawing.Point(49, 179);
            bAdd.Name = "bAdd";
            bAdd.Size = new System.Drawing.Size(94, 29);
            bAdd.TabIndex = 2;
            bAdd.Text = "Добавить";
            bAdd.UseVisualStyleBackColor = true;
            bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // labelAdd
            // 
            labelAdd.AutoSize = true;
            labelAdd.Location = new System.Drawing.Point(101, 9);
            labelAdd.Name = "labelAdd";
            labelAdd.Size = new System.Drawing.Size(57, 13);
            labelAdd.TabIndex = 3;
            labelAdd.Text = "Добавить";
            // 
            // labelName
            // 
            labelName.AutoSize = true;
            labelName.Location = new System.Drawing.Point(20, 33);
            labelName.Name = "labelName";
            labelName.Size = new System.Drawing.Size(27, 13);
            labelName.TabIndex = 4;
            labelName.Text = "имя";
            // 
            // labelExpression
            // 
            labelExpression.AutoSize = true;
            labelExpression.Location = new System.Drawing.Point(33, 62);
            labelExpression.Name = "labelExpression";
            labelExpression.Size = new System.Drawing.Size(65, 13);
            labelExpression.TabIndex = 5;
            labelExpression.Text = "выражение";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(12, 81);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(35, 13);
            label4.TabIndex = 6;
            label4.Text = "f(x;y)=";
            // 
            // lbFunctions
            // 
            lbFunctions.FormattingEnabled = true;
            lbFunctions.Location = new System.Drawing.Point(315, 12);
            lbFunctions.Name = "lbFunctions";
            lbFunctions.Size = new System.Drawing.Size(260, 225);
            lbFunctions.TabIndex = 7;
            // 
            // bDelete
            // 
            bDelete.Location = new System.Drawing.Point(176, 180);
            bDelete.Name = "bDelete";
            bDelete.Size = new System.Drawing.Size(102, 28);
            bDelete.TabIndex = 8;
            bDelete.Text = "Удалить";
            bDelete.UseVisualStyleBackColor = true;
            bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // bClose
            // 
            bClose.Location = new System.Drawing.Point(176, 238);
            bClose.Name = "bClose";
            bClose.Size = new System.Drawing.Size(102, 22);
            bClose.TabIndex = 9;
            bClose.Text = "Закрыть";
            bClose.UseVisualStyleBackColor = true;
            bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bSelect
            // 
            bSelect.Location = new System.Drawing.Point(49, 237);
            bSelect.Name = "bSelect";
            bSelect.Size = new System.Drawing.Size(94, 23);
            bSelect.TabIndex = 10;
            bSelect.Text = "Выбор";
            bSelect.UseVisualStyleBackColor = true;
            bSelect.Click += new System.EventHandler(this.bSelect_Click);
            // 
            // UserFuncForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(611, 276);
            Controls.Add(bSelect);
            Controls.Add(bClose);
            Controls.Add(bDelete);
            Controls.Add(lbFunctions);
            Controls.Add(label4);
            Controls.Add(labelExpression);
            Controls.Add(labelName);
            Controls.Add(labelAdd);
            Controls.Add(bAdd);
            Controls.Add(tbExpression);
            Controls.Add(tbName);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UserFuncForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Пользовательские функции";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.TextBox tbExpression;
        private System.Windows.Forms.Button bAdd;
        private System.Windows.Forms.Label labelAdd;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelExpression;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox lbFunctions;
        private System.Windows.Forms.Button bDelete;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.Button bSelect;

    }
}
