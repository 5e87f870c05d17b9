namespace GraphProject
{
    partial class Graph_form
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
            this.pGraph = new System.Windows.Forms.Panel();
            this.labelN = new System.Windows.Forms.Label();
            this.tbN = new System.Windows.Forms.TextBox();
            this.bNew = new System.Windows.Forms.Button();
            this.labelName = new System.Windows.Forms.Label();
            this.tbVertexName = new System.Windows.Forms.TextBox();
            this.labelHint = new System.Windows.Forms.Label();
            this.labelFrom = new System.Windows.Forms.Label();
            this.tbFrom = new System.Windows.Forms.TextBox();
            this.labelTo = new System.Windows.Forms.Label();
            this.tbTo = new System.Windows.Forms.TextBox();
            this.labelWeight = new System.Windows.Forms.Label();
            this.tbWeight = new System.Windows.Forms.TextBox();
            this.bAddLine = new System.Windows.Forms.Button();
            this.labelKey = new System.Windows.Forms.Label();
            this.tbKey = new System.Windows.Forms.TextBox();
            this.bDeleteLine = new System.Windows.Forms.Button();
            this.labelStart = new System.Windows.Forms.Label();
            this.tbStart = new System.Windows.Forms.TextBox();
            this.bDistances = new System.Windows.Forms.Button();
            this.bTree = new System.Windows.Forms.Button();
            this.tbResult = new System.Windows.Forms.TextBox();
            this.bOpen = new System.Windows.Forms.Button();
            this.bSave = new System.Windows.Forms.Button();
            this.bClose = new System.Windows.Forms.Button();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // pGraph
            // 
            this.pGraph.Location = new System.Drawing.Point(12, 12);
            this.pGraph.Name = "pGraph";
            this.pGraph.Size = new System.Drawing.Size(500, 496);
            this.pGraph.TabIndex = 0;
            this.pGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pGraph.BackColor = System.Drawing.Color.White;
            this.pGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.pGraph_Paint);
            this.pGraph.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pGraph_MouseClick);
            // 
            // labelN
            // 
            this.labelN.Location = new System.Drawing.Point(524, 15);
            this.labelN.Name = "labelN";
            this.labelN.Size = new System.Drawing.Size(70, 13);
            this.labelN.TabIndex = 1;
            this.labelN.AutoSize = true;
            this.labelN.Text = "Вершин N =";
            // 
            // tbN
            // 
            this.tbN.Location = new System.Drawing.Point(600, 12);
            this.tbN.Name = "tbN";
            this.tbN.Size = new System.Drawing.Size(50, 20);
            this.tbN.TabIndex = 2;
            this.tbN.Text = "4";
            // 
            // bNew
            // 
            this.bNew.Location = new System.Drawing.Point(660, 10);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(112, 25);
            this.bNew.TabIndex = 3;
            this.bNew.Text = "Новый граф";
            this.bNew.UseVisualStyleBackColor = true;
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(524, 45);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(82, 13);
            this.labelName.TabIndex = 4;
            this.labelName.AutoSize = true;
            this.labelName.Text = "Имя вершины:";
            // 
            // tbVertexName
            // 
            this.tbVertexName.Location = new System.Drawing.Point(610, 42);
            this.tbVertexName.Name = "tbVertexName";
            this.tbVertexName.Size = new System.Drawing.Size(162, 20);
            this.tbVertexName.TabIndex = 5;
            // 
            // labelHint
            // 
            this.labelHint.Location = new System.Drawing.Point(524, 68);
            this.labelHint.Name = "labelHint";
            this.labelHint.Size = new System.Drawing.Size(184, 13);
            this.labelHint.TabIndex = 6;
            this.labelHint.AutoSize = true;
            this.labelHint.Text = "Щелчок по полю ставит вершину";
            // 
            // labelFrom
            // 
            this.labelFrom.Location = new System.Drawing.Point(524, 99);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Size = new System.Drawing.Size(28, 13);
            this.labelFrom.TabIndex = 7;
            this.labelFrom.AutoSize = true;
            this.labelFrom.Text = "Из:";
            // 
            // tbFrom
            // 
            this.tbFrom.Location = new System.Drawing.Point(560, 96);
            this.tbFrom.Name = "tbFrom";
            this.tbFrom.Size = new System.Drawing.Size(50, 20);
            this.tbFrom.TabIndex = 8;
            // 
            // labelTo
            // 
            this.labelTo.Location = new System.Drawing.Point(620, 99);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new System.Drawing.Size(22, 13);
            this.labelTo.TabIndex = 9;
            this.labelTo.AutoSize = true;
            this.labelTo.Text = "В:";
            // 
            // tbTo
            // 
            this.tbTo.Location = new System.Drawing.Point(650, 96);
            this.tbTo.Name = "tbTo";
            this.tbTo.Size = new System.Drawing.Size(50, 20);
            this.tbTo.TabIndex = 10;
            // 
            // labelWeight
            // 
            this.labelWeight.Location = new System.Drawing.Point(524, 129);
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Size = new System.Drawing.Size(34, 13);
            this.labelWeight.TabIndex = 11;
            this.labelWeight.AutoSize = true;
            this.labelWeight.Text = "Вес:";
            // 
            // tbWeight
            // 
            this.tbWeight.Location = new System.Drawing.Point(560, 126);
            this.tbWeight.Name = "tbWeight";
            this.tbWeight.Size = new System.Drawing.Size(50, 20);
            this.tbWeight.TabIndex = 12;
            this.tbWeight.Text = "1";
            // 
            // bAddLine
            // 
            this.bAddLine.Location = new System.Drawing.Point(620, 124);
            this.bAddLine.Name = "bAddLine";
            this.bAddLine.Size = new System.Drawing.Size(152, 25);
            this.bAddLine.TabIndex = 13;
            this.bAddLine.Text = "Добавить дугу";
            this.bAddLine.UseVisualStyleBackColor = true;
            this.bAddLine.Click += new System.EventHandler(this.bAddLine_Click);
            // 
            // labelKey
            // 
            this.labelKey.Location = new System.Drawing.Point(524, 159);
            this.labelKey.Name = "labelKey";
            this.labelKey.Size = new System.Drawing.Size(76, 13);
            this.labelKey.TabIndex = 14;
            this.labelKey.AutoSize = true;
            this.labelKey.Text = "Номер дуги:";
            // 
            // tbKey
            // 
            this.tbKey.Location = new System.Drawing.Point(600, 156);
            this.tbKey.Name = "tbKey";
            this.tbKey.Size = new System.Drawing.Size(50, 20);
            this.tbKey.TabIndex = 15;
            // 
            // bDeleteLine
            // 
            this.bDeleteLine.Location = new System.Drawing.Point(660, 154);
            this.bDeleteLine.Name = "bDeleteLine";
            this.bDeleteLine.Size = new System.Drawing.Size(112, 25);
            this.bDeleteLine.TabIndex = 16;
            this.bDeleteLine.Text = "Удалить дугу";
            this.bDeleteLine.UseVisualStyleBackColor = true;
            this.bDeleteLine.Click += new System.EventHandler(this.bDeleteLine_Click);
            // 
            // labelStart
            // 
            this.labelStart.Location = new System.Drawing.Point(524, 199);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(76, 13);
            this.labelStart.TabIndex = 17;
            this.labelStart.AutoSize = true;
            this.labelStart.Text = "От вершины:";
            // 
            // tbStart
            // 
            this.tbStart.Location = new System.Drawing.Point(600, 196);
            this.tbStart.Name = "tbStart";
            this.tbStart.Size = new System.Drawing.Size(50, 20);
            this.tbStart.TabIndex = 18;
            // 
            // bDistances
            // 
            this.bDistances.Location = new System.Drawing.Point(660, 194);
            this.bDistances.Name = "bDistances";
            this.bDistances.Size = new System.Drawing.Size(112, 25);
            this.bDistances.TabIndex = 19;
            this.bDistances.Text = "Расстояния";
            this.bDistances.UseVisualStyleBackColor = true;
            this.bDistances.Click += new System.EventHandler(this.bDistances_Click);
            // 
            // bTree
            // 
            this.bTree.Location = new System.Drawing.Point(524, 226);
            this.bTree.Name = "bTree";
            this.bTree.Size = new System.Drawing.Size(248, 25);
            this.bTree.TabIndex = 20;
            this.bTree.Text = "Минимальный остов";
            this.bTree.UseVisualStyleBackColor = true;
            this.bTree.Click += new System.EventHandler(this.bTree_Click);
            // 
            // tbResult
            // 
            this.tbResult.Location = new System.Drawing.Point(524, 258);
            this.tbResult.Name = "tbResult";
            this.tbResult.TabIndex = 21;
            this.tbResult.Multiline = true;
            this.tbResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbResult.ReadOnly = true;
            this.tbResult.Size = new System.Drawing.Size(248, 180);
            // 
            // bOpen
            // 
            this.bOpen.Location = new System.Drawing.Point(524, 448);
            this.bOpen.Name = "bOpen";
            this.bOpen.Size = new System.Drawing.Size(120, 25);
            this.bOpen.TabIndex = 22;
            this.bOpen.Text = "Открыть...";
            this.bOpen.UseVisualStyleBackColor = true;
            this.bOpen.Click += new System.EventHandler(this.bOpen_Click);
            // 
            // bSave
            // 
            this.bSave.Location = new System.Drawing.Point(652, 448);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(120, 25);
            this.bSave.TabIndex = 23;
            this.bSave.Text = "Сохранить...";
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(652, 483);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(120, 25);
            this.bClose.TabIndex = 24;
            this.bClose.Text = "Закрыть";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // sfd
            // 
            this.sfd.DefaultExt = "grf";
            this.sfd.Filter = "Графы|*.grf|Все файлы|*.*";
            // 
            // ofd
            // 
            this.ofd.Filter = "Графы|*.grf|Все файлы|*.*";
            // 
            // Graph_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bClose;
            this.ClientSize = new System.Drawing.Size(784, 521);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bOpen);
            this.Controls.Add(this.tbResult);
            this.Controls.Add(this.bTree);
            this.Controls.Add(this.bDistances);
            this.Controls.Add(this.tbStart);
            this.Controls.Add(this.labelStart);
            this.Controls.Add(this.bDeleteLine);
            this.Controls.Add(this.tbKey);
            this.Controls.Add(this.labelKey);
            this.Controls.Add(this.bAddLine);
            this.Controls.Add(this.tbWeight);
            this.Controls.Add(this.labelWeight);
            this.Controls.Add(this.tbTo);
            this.Controls.Add(this.labelTo);
            this.Controls.Add(this.tbFrom);
            this.Controls.Add(this.labelFrom);
            this.Controls.Add(this.labelHint);
            this.Controls.Add(this.tbVertexName);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.bNew);
            this.Controls.Add(this.tbN);
            this.Controls.Add(this.labelN);
            this.Controls.Add(this.pGraph);
            this.Name = "Graph_form";
            this.Text = "Расчеты на графах";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pGraph;
        private System.Windows.Forms.Label labelN;
        private System.Windows.Forms.TextBox tbN;
        private System.Windows.Forms.Button bNew;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox tbVertexName;
        private System.Windows.Forms.Label labelHint;
        private System.Windows.Forms.Label labelFrom;
        private System.Windows.Forms.TextBox tbFrom;
        private System.Windows.Forms.Label labelTo;
        private System.Windows.Forms.TextBox tbTo;
        private System.Windows.Forms.Label labelWeight;
        private System.Windows.Forms.TextBox tbWeight;
        private System.Windows.Forms.Button bAddLine;
        private System.Windows.Forms.Label labelKey;
        private System.Windows.Forms.TextBox tbKey;
        private System.Windows.Forms.Button bDeleteLine;
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.TextBox tbStart;
        private System.Windows.Forms.Button bDistances;
        private System.Windows.Forms.Button bTree;
        private System.Windows.Forms.TextBox tbResult;
        private System.Windows.Forms.Button bOpen;
        private System.Windows.Forms.Button bSave;
        private System.Windows.Forms.Button bClose;
        private System.Windows.Forms.SaveFileDialog sfd;
        private System.Windows.Forms.OpenFileDialog ofd;
    }
}
