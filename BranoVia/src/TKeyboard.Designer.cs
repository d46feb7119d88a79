namespace BranoVia
{
    partial class TKeyboard
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TKeyboard));
            this.SuspendLayout();
            // 
            // TKeyboard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("맑은 고딕", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Margin = new System.Windows.Forms.Padding(7, 10, 7, 10);
            this.Name = "TKeyboard";
            this.Size = new System.Drawing.Size(987, 414);
            this.FontChanged += new System.EventHandler(this.TKeyboard_FontChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.TKeyboard_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TKeyboard_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TKeyboard_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TKeyboard_MouseUp);
            this.Resize += new System.EventHandler(this.TKeyboard_Resize);
            this.ResumeLayout(false);

        }
    }
}
