namespace Brisc00pF
{
    partial class MainForm
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            this.lblNick = new System.Windows.Forms.Label();
            this.txtNick = new System.Windows.Forms.TextBox();
            this.lblServer = new System.Windows.Forms.Label();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.lblPorta = new System.Windows.Forms.Label();
            this.nudPorta = new System.Windows.Forms.NumericUpDown();
            this.lblPausa = new System.Windows.Forms.Label();
            this.nudPausa = new System.Windows.Forms.NumericUpDown();
            this.btnConnetti = new System.Windows.Forms.Button();
            this.lblStato = new System.Windows.Forms.Label();
            this.lstCompagni = new System.Windows.Forms.ListBox();
            this.btnScegli = new System.Windows.Forms.Button();
            this.lblTurno = new System.Windows.Forms.Label();
            this.lblPunti = new System.Windows.Forms.Label();
            this.lblMano = new System.Windows.Forms.Label();
            this.lblPrende = new System.Windows.Forms.Label();
            this.lblPosto2 = new System.Windows.Forms.Label();
            this.pbTavolo2 = new Brisc00pF.CardedPBox();
            this.lblPosto3 = new System.Windows.Forms.Label();
            this.pbTavolo3 = new Brisc00pF.CardedPBox();
            this.lblPosto1 = new System.Windows.Forms.Label();
            this.pbTavolo1 = new Brisc00pF.CardedPBox();
            this.pbTavolo0 = new Brisc00pF.CardedPBox();
            this.lblPosto0 = new System.Windows.Forms.Label();
            this.pbMano0 = new Brisc00pF.CardedPBox();
            this.pbMano1 = new Brisc00pF.CardedPBox();
            this.pbMano2 = new Brisc00pF.CardedPBox();
            this.lblBriscola = new System.Windows.Forms.Label();
            this.pbBriscola = new Brisc00pF.CardedPBox();
            this.lstChat = new System.Windows.Forms.ListBox();
            this.txtMessaggio = new System.Windows.Forms.TextBox();
            this.btnInvia = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblNick
            // 
            this.lblNick.AutoSize = true;
            this.lblNick.Location = new System.Drawing.Point(12, 15);
            this.lblNick.Name = "lblNick";
            this.lblNick.Text = "Nick";
            // 
            // txtNick
            // 
            this.txtNick.Location = new System.Drawing.Point(50, 12);
            this.txtNick.Name = "txtNick";
            this.txtNick.Size = new System.Drawing.Size(100, 20);
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.Location = new System.Drawing.Point(160, 15);
            this.lblServer.Name = "lblServer";
            this.lblServer.Text = "Server";
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(205, 12);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(115, 20);
            // 
            // lblPorta
            // 
            this.lblPorta.AutoSize = true;
            this.lblPorta.Location = new System.Drawing.Point(330, 15);
            this.lblPorta.Name = "lblPorta";
            this.lblPorta.Text = "Porta";
            // 
            // nudPorta
            // 
            this.nudPorta.Location = new System.Drawing.Point(370, 12);
            this.nudPorta.Name = "nudPorta";
            this.nudPorta.Size = new System.Drawing.Size(65, 20);
            this.nudPorta.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudPorta.Value = new decimal(new int[] { 8000, 0, 0, 0 });
            // 
            // lblPausa
            // 
            this.lblPausa.AutoSize = true;
            this.lblPausa.Location = new System.Drawing.Point(445, 15);
            this.lblPausa.Name = "lblPausa";
            this.lblPausa.Text = "Pausa (s)";
            // 
            // nudPausa
            // 
            this.nudPausa.Location = new System.Drawing.Point(505, 12);
            this.nudPausa.Name = "nudPausa";
            this.nudPausa.Size = new System.Drawing.Size(45, 20);
            // 
            // btnConnetti
            // 
            this.btnConnetti.Location = new System.Drawing.Point(565, 10);
            this.btnConnetti.Name = "btnConnetti";
            this.btnConnetti.Size = new System.Drawing.Size(80, 25);
            this.btnConnetti.Text = "Connetti";
            this.btnConnetti.Click += new System.EventHandler(this.btnConnetti_Click);
            // 
            // lblStato
            // 
            this.lblStato.AutoSize = true;
            this.lblStato.Location = new System.Drawing.Point(12, 45);
            this.lblStato.Name = "lblStato";
            this.lblStato.Text = "";
            // 
            // lstCompagni
            // 
            this.lstCompagni.Location = new System.Drawing.Point(12, 72);
            this.lstCompagni.Name = "lstCompagni";
            this.lstCompagni.Size = new System.Drawing.Size(140, 56);
            // 
            // btnScegli
            // 
            this.btnScegli.Location = new System.Drawing.Point(12, 132);
            this.btnScegli.Name = "btnScegli";
            this.btnScegli.Size = new System.Drawing.Size(140, 25);
            this.btnScegli.Text = "Scegli compagno";
            this.btnScegli.Enabled = false;
            this.btnScegli.Click += new System.EventHandler(this.btnScegli_Click);
            // 
            // lblTurno
            // 
            this.lblTurno.AutoSize = true;
            this.lblTurno.Location = new System.Drawing.Point(12, 180);
            this.lblTurno.Name = "lblTurno";
            this.lblTurno.Text = "";
            // 
            // lblPunti
            // 
            this.lblPunti.AutoSize = true;
            this.lblPunti.Location = new System.Drawing.Point(12, 205);
            this.lblPunti.Name = "lblPunti";
            this.lblPunti.Text = "";
            // 
            // lblMano
            // 
            this.lblMano.AutoSize = true;
            this.lblMano.Location = new System.Drawing.Point(12, 230);
            this.lblMano.Name = "lblMano";
            this.lblMano.Text = "";
            // 
            // lblPrende
            // 
            this.lblPrende.AutoSize = true;
            this.lblPrende.Location = new System.Drawing.Point(12, 255);
            this.lblPrende.Name = "lblPrende";
            this.lblPrende.Text = "";
            // 
            // lblPosto2
            // 
            this.lblPosto2.AutoSize = true;
            this.lblPosto2.Location = new System.Drawing.Point(300, 75);
            this.lblPosto2.Name = "lblPosto2";
            this.lblPosto2.Text = "";
            // 
            // pbTavolo2
            // 
            this.pbTavolo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTavolo2.Location = new System.Drawing.Point(300, 95);
            this.pbTavolo2.Name = "pbTavolo2";
            this.pbTavolo2.Size = new System.Drawing.Size(60, 100);
            // 
            // lblPosto3
            // 
            this.lblPosto3.AutoSize = true;
            this.lblPosto3.Location = new System.Drawing.Point(200, 310);
            this.lblPosto3.Name = "lblPosto3";
            this.lblPosto3.Text = "";
            // 
            // pbTavolo3
            // 
            this.pbTavolo3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTavolo3.Location = new System.Drawing.Point(200, 205);
            this.pbTavolo3.Name = "pbTavolo3";
            this.pbTavolo3.Size = new System.Drawing.Size(60, 100);
            // 
            // lblPosto1
            // 
            this.lblPosto1.AutoSize = true;
            this.lblPosto1.Location = new System.Drawing.Point(400, 310);
            this.lblPosto1.Name = "lblPosto1";
            this.lblPosto1.Text = "";
            // 
            // pbTavolo1
            // 
            this.pbTavolo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTavolo1.Location = new System.Drawing.Point(400, 205);
            this.pbTavolo1.Name = "pbTavolo1";
            this.pbTavolo1.Size = new System.Drawing.Size(60, 100);
            // 
            // pbTavolo0
            // 
            this.pbTavolo0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTavolo0.Location = new System.Drawing.Point(300, 315);
            this.pbTavolo0.Name = "pbTavolo0";
            this.pbTavolo0.Size = new System.Drawing.Size(60, 100);
            // 
            // lblPosto0
            // 
            this.lblPosto0.AutoSize = true;
            this.lblPosto0.Location = new System.Drawing.Point(300, 420);
            this.lblPosto0.Name = "lblPosto0";
            this.lblPosto0.Text = "";
            // 
            // pbMano0
            // 
            this.pbMano0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbMano0.Location = new System.Drawing.Point(230, 450);
            this.pbMano0.Name = "pbMano0";
            this.pbMano0.Size = new System.Drawing.Size(60, 100);
            this.pbMano0.Click += new System.EventHandler(this.pbMano_Click);
            // 
            // pbMano1
            // 
            this.pbMano1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbMano1.Location = new System.Drawing.Point(300, 450);
            this.pbMano1.Name = "pbMano1";
            this.pbMano1.Size = new System.Drawing.Size(60, 100);
            this.pbMano1.Click += new System.EventHandler(this.pbMano_Click);
            // 
            // pbMano2
            // 
            this.pbMano2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbMano2.Location = new System.Drawing.Point(370, 450);
            this.pbMano2.Name = "pbMano2";
            this.pbMano2.Size = new System.Drawing.Size(60, 100);
            this.pbMano2.Click += new System.EventHandler(this.pbMano_Click);
            // 
            // lblBriscola
            // 
            this.lblBriscola.AutoSize = true;
            this.lblBriscola.Location = new System.Drawing.Point(490, 75);
            this.lblBriscola.Name = "lblBriscola";
            this.lblBriscola.Text = "Briscola";
            // 
            // pbBriscola
            // 
            this.pbBriscola.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbBriscola.Location = new System.Drawing.Point(490, 95);
            this.pbBriscola.Name = "pbBriscola";
            this.pbBriscola.Size = new System.Drawing.Size(60, 100);
            // 
            // lstChat
            // 
            this.lstChat.Location = new System.Drawing.Point(580, 72);
            this.lstChat.Name = "lstChat";
            this.lstChat.Size = new System.Drawing.Size(200, 368);
            // 
            // txtMessaggio
            // 
            this.txtMessaggio.Location = new System.Drawing.Point(580, 460);
            this.txtMessaggio.Name = "txtMessaggio";
            this.txtMessaggio.Size = new System.Drawing.Size(135, 20);
            // 
            // btnInvia
            // 
            this.btnInvia.Location = new System.Drawing.Point(720, 458);
            this.btnInvia.Name = "btnInvia";
            this.btnInvia.Size = new System.Drawing.Size(60, 25);
            this.btnInvia.Text = "Invia";
            this.btnInvia.Enabled = false;
            this.btnInvia.Click += new System.EventHandler(this.btnInvia_Click);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(795, 565);
            this.Controls.Add(this.lblNick);
            this.Controls.Add(this.txtNick);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.lblPorta);
            this.Controls.Add(this.nudPorta);
            this.Controls.Add(this.lblPausa);
            this.Controls.Add(this.nudPausa);
            this.Controls.Add(this.btnConnetti);
            this.Controls.Add(this.lblStato);
            this.Controls.Add(this.lstCompagni);
            this.Controls.Add(this.btnScegli);
            this.Controls.Add(this.lblTurno);
            this.Controls.Add(this.lblPunti);
            this.Controls.Add(this.lblMano);
            this.Controls.Add(this.lblPrende);
            this.Controls.Add(this.lblPosto2);
            this.Controls.Add(this.pbTavolo2);
            this.Controls.Add(this.lblPosto3);
            this.Controls.Add(this.pbTavolo3);
            this.Controls.Add(this.lblPosto1);
            this.Controls.Add(this.pbTavolo1);
            this.Controls.Add(this.pbTavolo0);
            this.Controls.Add(this.lblPosto0);
            this.Controls.Add(this.pbMano0);
            this.Controls.Add(this.pbMano1);
            this.Controls.Add(this.pbMano2);
            this.Controls.Add(this.lblBriscola);
            this.Controls.Add(this.pbBriscola);
            this.Controls.Add(this.lstChat);
            this.Controls.Add(this.txtMessaggio);
            this.Controls.Add(this.btnInvia);
            this.Name = "MainForm";
            this.Text = "Brisc00p";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal System.Windows.Forms.Label lblNick;
        internal System.Windows.Forms.TextBox txtNick;
        internal System.Windows.Forms.Label lblServer;
        internal System.Windows.Forms.TextBox txtServer;
        internal System.Windows.Forms.Label lblPorta;
        internal System.Windows.Forms.NumericUpDown nudPorta;
        internal System.Windows.Forms.Label lblPausa;
        internal System.Windows.Forms.NumericUpDown nudPausa;
        internal System.Windows.Forms.Button btnConnetti;
        internal System.Windows.Forms.Label lblStato;
        internal System.Windows.Forms.ListBox lstCompagni;
        internal System.Windows.Forms.Button btnScegli;
        internal System.Windows.Forms.Label lblTurno;
        internal System.Windows.Forms.Label lblPunti;
        internal System.Windows.Forms.Label lblMano;
        internal System.Windows.Forms.Label lblPrende;
        internal System.Windows.Forms.Label lblPosto2;
        internal Brisc00pF.CardedPBox pbTavolo2;
        internal System.Windows.Forms.Label lblPosto3;
        internal Brisc00pF.CardedPBox pbTavolo3;
        internal System.Windows.Forms.Label lblPosto1;
        internal Brisc00pF.CardedPBox pbTavolo1;
        internal Brisc00pF.CardedPBox pbTavolo0;
        internal System.Windows.Forms.Label lblPosto0;
        internal Brisc00pF.CardedPBox pbMano0;
        internal Brisc00pF.CardedPBox pbMano1;
        internal Brisc00pF.CardedPBox pbMano2;
        internal System.Windows.Forms.Label lblBriscola;
        internal Brisc00pF.CardedPBox pbBriscola;
        internal System.Windows.Forms.ListBox lstChat;
        internal System.Windows.Forms.TextBox txtMessaggio;
        internal System.Windows.Forms.Button btnInvia;
    }
}
