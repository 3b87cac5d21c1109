namespace Szyfrator {
    public partial class Main : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.szyfrujTekstToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.szyfrujPlikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.szyfrujKatalogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odszyfrujPlikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odszyfrujKatalogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.managerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.opcjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rejestracjaProgramuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uzyskajKodZeStronyWwwToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wprowadźDaneRejestracjiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pomocToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ogólnieOProgramieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.szyfrowanieIDeszyfrowaniePlikówToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informacjeOProgramieOnlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informacjeILicencjaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zakończToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon1.BalloonTipText = "Odwiedź stronę : www.vendor.example\r\nKliknij prawym klawiszem myszy na ikonie\r\nprogra" +
                "mu aby otworzyć menu z opcjami.";
            this.notifyIcon1.BalloonTipTitle = "Program - mSzyfrator, producent IxsaRex";
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.BalloonTipClicked += new System.EventHandler(this.notifyIcon1_BalloonTipClicked);
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            this.contextMenuStrip1.BackColor = System.Drawing.Color.White;
            this.contextMenuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.szyfrujTekstToolStripMenuItem,
            this.szyfrujPlikToolStripMenuItem,
            this.szyfrujKatalogToolStripMenuItem,
            this.odszyfrujPlikToolStripMenuItem,
            this.odszyfrujKatalogToolStripMenuItem,
            this.managerToolStripMenuItem,
            this.opcjeToolStripMenuItem,
            this.rejestracjaProgramuToolStripMenuItem,
            this.pomocToolStripMenuItem,
            this.ogólnieOProgramieToolStripMenuItem,
            this.szyfrowanieIDeszyfrowaniePlikówToolStripMenuItem,
            this.informacjeOProgramieOnlineToolStripMenuItem,
            this.informacjeILicencjaToolStripMenuItem,
            this.zakończToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip1.Size = new System.Drawing.Size(229, 268);
            this.szyfrujTekstToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("szyfrujTekstToolStripMenuItem.Image")));
            this.szyfrujTekstToolStripMenuItem.Name = "szyfrujTekstToolStripMenuItem";
            this.szyfrujTekstToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.szyfrujTekstToolStripMenuItem.Text = "Szyfruj &tekst";
            this.szyfrujTekstToolStripMenuItem.Click += new System.EventHandler(this.szyfrujTekstToolStripMenuItem_Click);
            this.szyfrujPlikToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("szyfrujPlikToolStripMenuItem.Image")));
            this.szyfrujPlikToolStripMenuItem.Name = "szyfrujPlikToolStripMenuItem";
            this.szyfrujPlikToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.szyfrujPlikToolStripMenuItem.Text = "S&zyfruj plik";
            this.szyfrujPlikToolStripMenuItem.Click += new System.EventHandler(this.szyfrujPlikToolStripMenuItem_Click);
            this.szyfrujKatalogToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("szyfrujKatalogToolStripMenuItem.Image")));
            this.szyfrujKatalogToolStripMenuItem.Name = "szyfrujKatalogToolStripMenuItem";
            this.szyfrujKatalogToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.szyfrujKatalogToolStripMenuItem.Text = "&Szyfruj katalog";
            this.szyfrujKatalogToolStripMenuItem.Click += new System.EventHandler(this.szyfrujKatalogToolStripMenuItem_Click);
            this.odszyfrujPlikToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("odszyfrujPlikToolStripMenuItem.Image")));
            this.odszyfrujPlikToolStripMenuItem.Name = "odszyfrujPlikToolStripMenuItem";
            this.odszyfrujPlikToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.odszyfrujPlikToolStripMenuItem.Text = "O&dszyfruj plik";
            this.odszyfrujPlikToolStripMenuItem.Click += new System.EventHandler(this.odszyfrujPlikToolStripMenuItem_Click);
            this.odszyfrujKatalogToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("odszyfrujKatalogToolStripMenuItem.Image")));
            this.odszyfrujKatalogToolStripMenuItem.Name = "odszyfrujKatalogToolStripMenuItem";
            this.odszyfrujKatalogToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.odszyfrujKatalogToolStripMenuItem.Text = "&Odszyfruj katalog";
            this.odszyfrujKatalogToolStripMenuItem.Click += new System.EventHandler(this.odszyfrujKatalogToolStripMenuItem_Click);
            this.managerToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("managerToolStripMenuItem.Image")));
            this.managerToolStripMenuItem.Name = "managerToolStripMenuItem";
            this.managerToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.managerToolStripMenuItem.Text = "&Manager";
            this.managerToolStripMenuItem.Click += new System.EventHandler(this.managerToolStripMenuItem_Click);
            this.opcjeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("opcjeToolStripMenuItem.Image")));
            this.opcjeToolStripMenuItem.Name = "opcjeToolStripMenuItem";
            this.opcjeToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.opcjeToolStripMenuItem.Text = "O&pcje";
            this.opcjeToolStripMenuItem.Click += new System.EventHandler(this.opcjeToolStripMenuItem_Click);
            this.rejestracjaProgramuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uzyskajKodZeStronyWwwToolStripMenuItem,
            this.wprowadźDaneRejestracjiToolStripMenuItem});
            this.rejestracjaProgramuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("rejestracjaProgramuToolStripMenuItem.Image")));
            this.rejestracjaProgramuToolStripMenuItem.Name = "rejestracjaProgramuToolStripMenuItem";
            this.rejestracjaProgramuToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.rejestracjaProgramuToolStripMenuItem.Text = "Rejestracja programu";
            this.uzyskajKodZeStronyWwwToolStripMenuItem.Name = "uzyskajKodZeStronyWwwToolStripMenuItem";
            this.uzyskajKodZeStronyWwwToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.uzyskajKodZeStronyWwwToolStripMenuItem.Text = "Uzyskaj kod ze strony www";
            this.uzyskajKodZeStronyWwwToolStripMenuItem.Click += new System.EventHandler(this.uzyskajKodZeStronyWwwToolStripMenuItem_Click);
            this.wprowadźDaneRejestracjiToolStripMenuItem.Name = "wprowadźDaneRejestracjiToolStripMenuItem";
            this.wprowadźDaneRejestracjiToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.wprowadźDaneRejestracjiToolStripMenuItem.Text = "Wprowadź dane rejestracji";
            this.wprowadźDaneRejestracjiToolStripMenuItem.Click += new System.EventHandler(this.wprowadźDaneRejestracjiToolStripMenuItem_Click);
            this.pomocToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pomocToolStripMenuItem.Image")));
            this.pomocToolStripMenuItem.Name = "pomocToolStripMenuItem";
            this.pomocToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.pomocToolStripMenuItem.Text = "Pomoc";
            this.pomocToolStripMenuItem.Click += new System.EventHandler(this.pomocToolStripMenuItem_Click);
            this.ogólnieOProgramieToolStripMenuItem.Name = "ogólnieOProgramieToolStripMenuItem";
            this.ogólnieOProgramieToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.ogólnieOProgramieToolStripMenuItem.Text = "Ogólnie o programie";
            this.ogólnieOProgramieToolStripMenuItem.Click += new System.EventHandler(this.ogólnieOProgramieToolStripMenuItem_Click);
            this.szyfrowanieIDeszyfrowaniePlikówToolStripMenuItem.Name = "szyfrowanieIDeszyfrowaniePlikówToolStripMenuItem";
            this.szyfrowanieIDeszyfrowaniePlikówToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.szyfrowanieIDeszyfrowaniePlikówToolStripMenuItem.Text = "Szyfrowanie i deszyfrowanie plików";
            this.szyfrowanieIDeszyfrowaniePlikówToolStripMenuItem.Click += new System.EventHandler(this.szyfrowanieIDeszyfrowaniePlikówToolStripMenuItem_Click);
            this.informacjeOProgramieOnlineToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("informacjeOProgramieOnlineToolStripMenuItem.Image")));
            this.informacjeOProgramieOnlineToolStripMenuItem.Name = "informacjeOProgramieOnlineToolStripMenuItem";
            this.informacjeOProgramieOnlineToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.informacjeOProgramieOnlineToolStripMenuItem.Text = "Informacje o programie online";
            this.informacjeOProgramieOnlineToolStripMenuItem.Click += new System.EventHandler(this.informacjeOProgramieOnlineToolStripMenuItem_Click);
            this.informacjeILicencjaToolStripMenuItem.Name = "informacjeILicencjaToolStripMenuItem";
            this.informacjeILicencjaToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.informacjeILicencjaToolStripMenuItem.Text = "Informacje i licencja";
            this.informacjeILicencjaToolStripMenuItem.Click += new System.EventHandler(this.informacjeILicencjaToolStripMenuItem_Click);
            this.zakończToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zakończToolStripMenuItem.Image")));
            this.zakończToolStripMenuItem.Name = "zakończToolStripMenuItem";
            this.zakończToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.zakończToolStripMenuItem.Text = "&Zakończ";
            this.zakończToolStripMenuItem.Click += new System.EventHandler(this.zakończToolStripMenuItem_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Name = "Main";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Main_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
