/*
 * Borderless, centered window that shows a waiting message and an image under a green title band
 * while the application loads. Its Load handler only pumps pending window messages.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VELRIVEX.Controles;

namespace VELRIVEX.Ambrosia.V1._5
{
    public class Wait_Form : Form
    {
        private IContainer components;
        private LblMaestro lblMaestro1;
        private PictureBox pictureBox1;
        private BackgroundWorker backgroundWorker1;
        private Panel panel1;
        private LblMaestro lblMaestro2;

        public Wait_Form()
        {
            InitializeComponent();
        }

        private void Wait_Form_Load(object sender, EventArgs e)
        {
            // Processes queued window messages, such as painting, before control returns to the
            // caller.
            Application.DoEvents();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Wait_Form));
            this.lblMaestro1 = new LblMaestro();
            this.pictureBox1 = new PictureBox();
            this.backgroundWorker1 = new BackgroundWorker();
            this.panel1 = new Panel();
            this.lblMaestro2 = new LblMaestro();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMaestro1
            // 
            this.lblMaestro1.AutoSize = true;
            this.lblMaestro1.BackColor = Color.Transparent;
            this.lblMaestro1.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro1.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblMaestro1.Location = new Point(50, 240);
            this.lblMaestro1.Name = "lblMaestro1";
            this.lblMaestro1.Size = new Size(355, 22);
            this.lblMaestro1.TabIndex = 1;
            this.lblMaestro1.Text = "Por favor espere mientras carga la aplicación";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox1.Image = Properties.Resources.waiting;
            this.pictureBox1.Location = new Point(147, 265);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(132, 131);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(43, 186, 104);
            this.panel1.Controls.Add(this.lblMaestro2);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(445, 47);
            this.panel1.TabIndex = 3;
            // 
            // lblMaestro2
            // 
            this.lblMaestro2.AutoSize = true;
            this.lblMaestro2.BackColor = Color.Transparent;
            this.lblMaestro2.Font = new Font("Trebuchet MS", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblMaestro2.ForeColor = Color.Honeydew;
            this.lblMaestro2.Location = new Point(28, 11);
            this.lblMaestro2.Name = "lblMaestro2";
            this.lblMaestro2.Size = new Size(181, 24);
            this.lblMaestro2.TabIndex = 0;
            this.lblMaestro2.Text = "A  M  B  R  O  S  I  A";
            // 
            // Wait_Form
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(445, 573);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblMaestro1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Wait_Form";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Wait_Form";
            this.Load += new EventHandler(this.Wait_Form_Load);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
