namespace BranoVia
{
    partial class WindowsForm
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
            this.SuspendLayout();
            // 
            // WindowsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("맑은 고딕", 22F, System.Drawing.FontStyle.Bold);
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "WindowsForm";
            this.Size = new System.Drawing.Size(283, 227);
            this.BackColorChanged += new System.EventHandler(this.WindowsForm_BackColorChanged);
            this.FontChanged += new System.EventHandler(this.WindowsForm_FontChanged);
            this.ForeColorChanged += new System.EventHandler(this.WindowsForm_ForeColorChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.WindowsForm_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.WindowsForm_MouseClick);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.WindowsForm_MouseDoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WindowsForm_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.WindowsForm_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.WindowsForm_MouseUp);
            this.Resize += new System.EventHandler(this.WindowsForm_Resize);
            this.ResumeLayout(false);

        }
    }
}
