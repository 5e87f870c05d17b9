namespace CalculatorGUI
{
    partial class Stat
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.labelData = new System.Windows.Forms.Label();
            this.tbData = new System.Windows.Forms.TextBox();
            this.labelCount = new System.Windows.Forms.Label();
            this.tbCount = new System.Windows.Forms.TextBox();
            this.labelSum = new System.Windows.Forms.Label();
            this.tbSum = new System.Windows.Forms.TextBox();
            this.labelMean = new System.Windows.Forms.Label();
            this.tbMean = new System.Windows.Forms.TextBox();
            this.labelVariance = new System.Windows.Forms.Label();
            this.tbVariance = new System.Windows.Forms.TextBox();
            this.labelDeviation = new System.Windows.Forms.Label();
            this.tbDeviation = new System.Windows.Forms.TextBox();
            this.bCount = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelData
            // 
            this.labelData.Location = new System.Drawing.Point(12, 9);
            this.labelData.Name = "labelData";
            this.labelData.Size = new System.Drawing.Size(172, 13);
            this.labelData.TabIndex = 0;
            this.labelData.AutoSize = true;
            this.labelData.Text = "Числа (по одному в строке):";
            // 
            // tbData
            // 
            this.tbData.Location = new System.Drawing.Point(12, 28);
            this.tbData.Name = "tbData";
            this.tbData.TabIndex = 1;
            this.tbData.Multiline = true;
            this.tbData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbData.Size = new System.Drawing.Size(180, 240);
            // 
            // labelCount
            // 
            this.labelCount.Location = new System.Drawing.Point(210, 31);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(76, 13);
            this.labelCount.TabIndex = 2;
            this.labelCount.AutoSize = true;
            this.labelCount.Text = "Количество:";
            // 
            // tbCount
            // 
            this.tbCount.Location = new System.Drawing.Point(320, 28);
            this.tbCount.Name = "tbCount";
            this.tbCount.Size = new System.Drawing.Size(90, 20);
            this.tbCount.TabIndex = 3;
            this.tbCount.ReadOnly = true;
            // 
            // labelSum
            // 
            this.labelSum.Location = new System.Drawing.Point(210, 61);
            this.labelSum.Name = "labelSum";
            this.labelSum.Size = new System.Drawing.Size(46, 13);
            this.labelSum.TabIndex = 4;
            this.labelSum.AutoSize = true;
            this.labelSum.Text = "Сумма:";
            // 
            // tbSum
            // 
            this.tbSum.Location = new System.Drawing.Point(320, 58);
            this.tbSum.Name = "tbSum";
            this.tbSum.Size = new System.Drawing.Size(90, 20);
            this.tbSum.TabIndex = 5;
            this.tbSum.ReadOnly = true;
            // 
            // labelMean
            // 
            this.labelMean.Location = new System.Drawing.Point(210, 91);
            this.labelMean.Name = "labelMean";
            this.labelMean.Size = new System.Drawing.Size(58, 13);
            this.labelMean.TabIndex = 6;
            this.labelMean.AutoSize = true;
            this.labelMean.Text = "Среднее:";
            // 
            // tbMean
            // 
            this.tbMean.Location = new System.Drawing.Point(320, 88);
            this.tbMean.Name = "tbMean";
            this.tbMean.Size = new System.Drawing.Size(90, 20);
            this.tbMean.TabIndex = 7;
            this.tbMean.ReadOnly = true;
            // 
            // labelVariance
            // 
            this.labelVariance.Location = new System.Drawing.Point(210, 121);
            this.labelVariance.Name = "labelVariance";
            this.labelVariance.Size = new System.Drawing.Size(70, 13);
            this.labelVariance.TabIndex = 8;
            this.labelVariance.AutoSize = true;
            this.labelVariance.Text = "Дисперсия:";
            // 
            // tbVariance
            // 
            this.tbVariance.Location = new System.Drawing.Point(320, 118);
            this.tbVariance.Name = "tbVariance";
            this.tbVariance.Size = new System.Drawing.Size(90, 20);
            this.tbVariance.TabIndex = 9;
            this.tbVariance.ReadOnly = true;
            // 
            // labelDeviation
            // 
            this.labelDeviation.Location = new System.Drawing.Point(210, 151);
            this.labelDeviation.Name = "labelDeviation";
            this.labelDeviation.Size = new System.Drawing.Size(124, 13);
            this.labelDeviation.TabIndex = 10;
            this.labelDeviation.AutoSize = true;
            this.labelDeviation.Text = "Ср. кв. отклонение:";
            // 
            // tbDeviation
            // 
            this.tbDeviation.Location = new System.Drawing.Point(320, 148);
            this.tbDeviation.Name = "tbDeviation";
            this.tbDeviation.Size = new System.Drawing.Size(90, 20);
            this.tbDeviation.TabIndex = 11;
            this.tbDeviation.ReadOnly = true;
            // 
            // bCount
            // 
            this.bCount.Location = new System.Drawing.Point(12, 282);
            this.bCount.Name = "bCount";
            this.bCount.Size = new System.Drawing.Size(100, 25);
            this.bCount.TabIndex = 12;
            this.bCount.Text = "Вычислить";
            this.bCount.UseVisualStyleBackColor = true;
            this.bCount.Click += new System.EventHandler(this.bCount_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(310, 282);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(100, 25);
            this.bClose.TabIndex = 13;
            this.bClose.Text = "Закрыть";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // Stat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bClose;
            this.ClientSize = new System.Drawing.Size(424, 321);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bCount);
            this.Controls.Add(this.tbDeviation);
            this.Controls.Add(this.labelDeviation);
            this.Controls.Add(this.tbVariance);
            this.Controls.Add(this.labelVariance);
            this.Controls.Add(this.tbMean);
            this.Controls.Add(this.labelMean);
            this.Controls.Add(this.tbSum);
            this.Controls.Add(this.labelSum);
            this.Controls.Add(this.tbCount);
            this.Controls.Add(this.labelCount);
            this.Controls.Add(this.tbData);
            this.Controls.Add(this.labelData);
            this.Name = "Stat";
            this.Text = "Статистика";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelData;
        private System.Windows.Forms.TextBox tbData;
        private System.Windows.Forms.Label labelCount;
        private System.Windows.Forms.TextBox tbCount;
        private System.Windows.Forms.Label labelSum;
        private System.Windows.Forms.TextBox tbSum;
        private System.Windows.Forms.Label labelMean;
        private System.Windows.Forms.TextBox tbMean;
        private System.Windows.Forms.Label labelVariance;
        private System.Windows.Forms.TextBox tbVariance;
        private System.Windows.Forms.Label labelDeviation;
        private System.Windows.Forms.TextBox tbDeviation;
        private System.Windows.Forms.Button bCount;
        private System.Windows.Forms.Button bClose;
    }
}
