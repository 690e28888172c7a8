namespace db4oNet
{
    partial class MainForm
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.lstbAlunos = new System.Windows.Forms.ListBox();
            this.btnQBE = new System.Windows.Forms.Button();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSoda = new System.Windows.Forms.Button();
            this.btnNativeQueries = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.gerarDadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gerarMassaDeDadosDb4oToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnLINQ = new System.Windows.Forms.Button();
            this.btnAlunos = new System.Windows.Forms.Button();
            this.btnCursos = new System.Windows.Forms.Button();
            this.sairToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstbAlunos
            // 
            this.lstbAlunos.FormattingEnabled = true;
            this.lstbAlunos.Location = new System.Drawing.Point(11, 27);
            this.lstbAlunos.Name = "lstbAlunos";
            this.lstbAlunos.Size = new System.Drawing.Size(312, 290);
            this.lstbAlunos.TabIndex = 0;
            // 
            // btnQBE
            // 
            this.btnQBE.Location = new System.Drawing.Point(329, 27);
            this.btnQBE.Name = "btnQBE";
            this.btnQBE.Size = new System.Drawing.Size(165, 53);
            this.btnQBE.TabIndex = 1;
            this.btnQBE.Text = "QBE - Exibe as informações de um objeto Aluno";
            this.btnQBE.UseVisualStyleBackColor = true;
            this.btnQBE.Click += new System.EventHandler(this.BtnRecuperaObjetosClick);
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(117, 321);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(206, 20);
            this.txtNome.TabIndex = 2;
            this.txtNome.Text = "Pedro Henrique Souza";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(11, 324);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "Nome do Aluno";
            // 
            // btnSoda
            // 
            this.btnSoda.Location = new System.Drawing.Point(329, 86);
            this.btnSoda.Name = "btnSoda";
            this.btnSoda.Size = new System.Drawing.Size(165, 53);
            this.btnSoda.TabIndex = 4;
            this.btnSoda.Text = "SODA - Exibe os Cursos de um Aluno";
            this.btnSoda.UseVisualStyleBackColor = true;
            this.btnSoda.Click += new System.EventHandler(this.BtnSodaClick);
            // 
            // btnNativeQueries
            // 
            this.btnNativeQueries.Location = new System.Drawing.Point(329, 145);
            this.btnNativeQueries.Name = "btnNativeQueries";
            this.btnNativeQueries.Size = new System.Drawing.Size(165, 53);
            this.btnNativeQueries.TabIndex = 5;
            this.btnNativeQueries.Text = "Native Queries - Exibe os Cursos de um Aluno";
            this.btnNativeQueries.UseVisualStyleBackColor = true;
            this.btnNativeQueries.Click += new System.EventHandler(this.BtnNativeQueriesClick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gerarDadosToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(506, 24);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // gerarDadosToolStripMenuItem
            // 
            this.gerarDadosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gerarMassaDeDadosDb4oToolStripMenuItem,
            this.sairToolStripMenuItem});
            this.gerarDadosToolStripMenuItem.Name = "gerarDadosToolStripMenuItem";
            this.gerarDadosToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.gerarDadosToolStripMenuItem.Text = "Gerar Dados";
            // 
            // gerarMassaDeDadosDb4oToolStripMenuItem
            // 
            this.gerarMassaDeDadosDb4oToolStripMenuItem.Name = "gerarMassaDeDadosDb4oToolStripMenuItem";
            this.gerarMassaDeDadosDb4oToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.gerarMassaDeDadosDb4oToolStripMenuItem.Text = "Gerar Massa de dados db4o";
            this.gerarMassaDeDadosDb4oToolStripMenuItem.Click += new System.EventHandler(this.GerarMassaDeDadosDb4oToolStripMenuItemClick);
            // 
            // btnLINQ
            // 
            this.btnLINQ.Location = new System.Drawing.Point(329, 205);
            this.btnLINQ.Name = "btnLINQ";
            this.btnLINQ.Size = new System.Drawing.Size(165, 58);
            this.btnLINQ.TabIndex = 7;
            this.btnLINQ.Text = "LINQ - Usando Linq para recuperar Objetos";
            this.btnLINQ.UseVisualStyleBackColor = true;
            this.btnLINQ.Click += new System.EventHandler(this.BtnLINQClick);
            // 
            // btnAlunos
            // 
            this.btnAlunos.Location = new System.Drawing.Point(329, 270);
            this.btnAlunos.Name = "btnAlunos";
            this.btnAlunos.Size = new System.Drawing.Size(165, 34);
            this.btnAlunos.TabIndex = 8;
            this.btnAlunos.Text = "Listar Alunos";
            this.btnAlunos.UseVisualStyleBackColor = true;
            this.btnAlunos.Click += new System.EventHandler(this.BtnAlunosClick);
            // 
            // btnCursos
            // 
            this.btnCursos.Location = new System.Drawing.Point(330, 311);
            this.btnCursos.Name = "btnCursos";
            this.btnCursos.Size = new System.Drawing.Size(164, 30);
            this.btnCursos.TabIndex = 9;
            this.btnCursos.Text = "Listar Cursos";
            this.btnCursos.UseVisualStyleBackColor = true;
            this.btnCursos.Click += new System.EventHandler(this.BtnCursosClick);
            // 
            // sairToolStripMenuItem
            // 
            this.sairToolStripMenuItem.Name = "sairToolStripMenuItem";
            this.sairToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.sairToolStripMenuItem.Text = "Sair";
            this.sairToolStripMenuItem.Click += new System.EventHandler(this.sairToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 350);
            this.Controls.Add(this.btnCursos);
            this.Controls.Add(this.btnAlunos);
            this.Controls.Add(this.btnLINQ);
            this.Controls.Add(this.btnNativeQueries);
            this.Controls.Add(this.btnSoda);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.btnQBE);
            this.Controls.Add(this.lstbAlunos);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "db4oNet";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.Button btnCursos;
        private System.Windows.Forms.Button btnAlunos;
        private System.Windows.Forms.Button btnLINQ;
        private System.Windows.Forms.ToolStripMenuItem gerarMassaDeDadosDb4oToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gerarDadosToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.Button btnQBE;
        private System.Windows.Forms.Button btnNativeQueries;
        private System.Windows.Forms.Button btnSoda;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.ListBox lstbAlunos;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem sairToolStripMenuItem;

        #endregion
    }
}
