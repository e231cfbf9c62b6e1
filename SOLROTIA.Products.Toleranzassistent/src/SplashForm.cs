/*
 * Wait dialog that starts a 100 ms timer once it is shown. The timer's tick creates an AppForm
 * off-screen, runs ShowAndCloseForInit and disposes it, then closes the splash, so a caller using
 * ShowDialog blocks until that warm-up ends.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SOLROTIA.Common.Solex.System;
using SOLROTIA.Products.Toleranzassistent.Properties;

namespace SOLROTIA.Products.Toleranzassistent
{
    public class SplashForm : Form
    {
        private readonly IContainer _components;
        private Label _label1;
        private PictureBox _pictureBox1;
        /// <summary>
        /// Not part of _components; TimerTick stops it after closing the form.
        /// </summary>
        private readonly Timer _timer = new Timer();

        public SplashForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _components?.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            _label1 = new Label();
            _pictureBox1 = new PictureBox();
            ((ISupportInitialize) (_pictureBox1)).BeginInit();
            SuspendLayout();
            _label1.AutoSize = true;
            _label1.BackColor = System.Drawing.Color.Transparent;
            _label1.Location = new System.Drawing.Point(51, 9);
            _label1.Name = "_label1";
            _label1.Size = new System.Drawing.Size(251, 13);
            _label1.TabIndex = 0;
            _label1.Text = "Bitte warten, SOLROTIA Toleranzassistent wird geladen...";
            _pictureBox1.Image = Resources.ajax_loader;
            _pictureBox1.Location = new System.Drawing.Point(105, 39);
            _pictureBox1.Name = "_pictureBox1";
            _pictureBox1.Size = new System.Drawing.Size(128, 15);
            _pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            _pictureBox1.TabIndex = 1;
            _pictureBox1.TabStop = false;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImageLayout = ImageLayout.Center;
            ClientSize = new System.Drawing.Size(342, 66);
            ControlBox = false;
            Controls.Add(_pictureBox1);
            Controls.Add(_label1);
            DoubleBuffered = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SplashForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "SOLROTIA Toleranzassistent wird geladen";
            Shown += SplashFormShown;
            ((ISupportInitialize)(_pictureBox1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        public void SetTitleAndCaption(string title, string caption)
        {
            this.InvokeIfRequired(()=>
            {
                _label1.Text = caption;
                Text = title;
            });
        }

        private void TimerTick(object sender, EventArgs e)
        {
            using (var form = new AppForm())
            {
                // SetWindowPos and Location both put the form at y = -10000, so its warm-up
                // display stays off the visible screen.
                Native.SetWindowPos(form.Handle, IntPtr.Zero, 0, -10000, form.Width, form.Height, 0);
                form.Location = new Point(0, -10000);
                form.ShowAndCloseForInit();
            }
            Close();
            _timer.Stop();
        }

        private void SplashFormShown(object sender, EventArgs e)
        {
            // Started only from Shown, so the splash is already visible before the tick's blocking
            // work runs on the UI thread.
            _timer.Interval = 100;
            _timer.Tick += TimerTick;
            _timer.Start();
        }
    }
}
