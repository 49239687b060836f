namespace WindowsApplication1
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.axSpeedOCR1 = new AxOCR.AxSpeedOCR();
            this.Button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.axSpeedOCR1)).BeginInit();
            this.SuspendLayout();
            // 
            // axSpeedOCR1
            // 
            this.axSpeedOCR1.Enabled = true;
            this.axSpeedOCR1.Location = new System.Drawing.Point(8, 10);
            this.axSpeedOCR1.Name = "axSpeedOCR1";
            this.axSpeedOCR1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axSpeedOCR1.OcxState")));
            this.axSpeedOCR1.Size = new System.Drawing.Size(645, 717);
            this.axSpeedOCR1.TabIndex = 0;
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(659, 21);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(82, 46);
            this.Button1.TabIndex = 1;
            this.Button1.Text = "ReadImage";
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 739);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.axSpeedOCR1);
            this.Name = "Form1";
            this.Text = "SpeedOCR演示";
            ((System.ComponentModel.ISupportInitialize)(this.axSpeedOCR1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private AxOCR.AxSpeedOCR axSpeedOCR1;
        private System.Windows.Forms.Button Button1;

    }
}
