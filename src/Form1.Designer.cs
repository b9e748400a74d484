namespace Magic_Image_Converter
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
            this.lblC = new System.Windows.Forms.Label();
            this.lblPath = new System.Windows.Forms.Label();
            this.pPreview = new System.Windows.Forms.PictureBox();
            this.chkDelete = new System.Windows.Forms.CheckBox();
            this.btnJPG = new System.Windows.Forms.Button();
            this.btnBMP = new System.Windows.Forms.Button();
            this.btnICO = new System.Windows.Forms.Button();
            this.btnPNG = new System.Windows.Forms.Button();
            this.lblWidth = new System.Windows.Forms.Label();
            this.lblHeight = new System.Windows.Forms.Label();
            this.vs = new System.Windows.Forms.VScrollBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ow = new System.Windows.Forms.Label();
            this.oh = new System.Windows.Forms.Label();
            this.btnRotate = new System.Windows.Forms.Button();
            this.btnFlip = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // lblC
            // 
            this.lblC.AutoSize = true;
            this.lblC.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblC.Location = new System.Drawing.Point(11, 30);
            this.lblC.Name = "lblC";
            this.lblC.Size = new System.Drawing.Size(102, 15);
            this.lblC.TabIndex = 1;
            this.lblC.Text = "Convert Image to:";
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Font = new System.Drawing.Font("Segoe Media Center Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblPath.Location = new System.Drawing.Point(14, 8);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(0, 18);
            this.lblPath.TabIndex = 2;
            // 
            // pPreview
            // 
            this.pPreview.Location = new System.Drawing.Point(12, 47);
            this.pPreview.Name = "pPreview";
            this.pPreview.Size = new System.Drawing.Size(138, 109);
            this.pPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pPreview.TabIndex = 3;
            this.pPreview.TabStop = false;
            // 
            // chkDelete
            // 
            this.chkDelete.AutoSize = true;
            this.chkDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.chkDelete.Location = new System.Drawing.Point(373, 6);
            this.chkDelete.Name = "chkDelete";
            this.chkDelete.Size = new System.Drawing.Size(116, 20);
            this.chkDelete.TabIndex = 4;
            this.chkDelete.Text = "Delete Original";
            this.chkDelete.UseVisualStyleBackColor = true;
            // 
            // btnJPG
            // 
            this.btnJPG.BackColor = System.Drawing.Color.White;
            this.btnJPG.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnJPG.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnJPG.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnJPG.Location = new System.Drawing.Point(247, 53);
            this.btnJPG.Name = "btnJPG";
            this.btnJPG.Size = new System.Drawing.Size(63, 35);
            this.btnJPG.TabIndex = 5;
            this.btnJPG.Text = "JPG";
            this.btnJPG.UseVisualStyleBackColor = false;
            this.btnJPG.Click += new System.EventHandler(this.btnJPG_Click);
            // 
            // btnBMP
            // 
            this.btnBMP.BackColor = System.Drawing.Color.White;
            this.btnBMP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBMP.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBMP.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBMP.Location = new System.Drawing.Point(317, 53);
            this.btnBMP.Name = "btnBMP";
            this.btnBMP.Size = new System.Drawing.Size(63, 35);
            this.btnBMP.TabIndex = 6;
            this.btnBMP.Text = "BMP";
            this.btnBMP.UseVisualStyleBackColor = false;
            this.btnBMP.Click += new System.EventHandler(this.btnBMP_Click);
            // 
            // btnICO
            // 
            this.btnICO.BackColor = System.Drawing.Color.White;
            this.btnICO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnICO.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnICO.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnICO.Location = new System.Drawing.Point(386, 53);
            this.btnICO.Name = "btnICO";
            this.btnICO.Size = new System.Drawing.Size(63, 35);
            this.btnICO.TabIndex = 7;
            this.btnICO.Text = "ICO";
            this.btnICO.UseVisualStyleBackColor = false;
            this.btnICO.Click += new System.EventHandler(this.btnICO_Click);
            // 
            // btnPNG
            // 
            this.btnPNG.BackColor = System.Drawing.Color.White;
            this.btnPNG.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPNG.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPNG.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPNG.Location = new System.Drawing.Point(178, 53);
            this.btnPNG.Name = "btnPNG";
            this.btnPNG.Size = new System.Drawing.Size(63, 35);
            this.btnPNG.TabIndex = 8;
            this.btnPNG.Text = "PNG";
            this.btnPNG.UseVisualStyleBackColor = false;
            this.btnPNG.Click += new System.EventHandler(this.btnPNG_Click);
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblWidth.Location = new System.Drawing.Point(188, 103);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(48, 16);
            this.lblWidth.TabIndex = 9;
            this.lblWidth.Text = "Width: ";
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = true;
            this.lblHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblHeight.Location = new System.Drawing.Point(188, 140);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(53, 16);
            this.lblHeight.TabIndex = 10;
            this.lblHeight.Text = "Height: ";
            // 
            // vs
            // 
            this.vs.LargeChange = 1;
            this.vs.Location = new System.Drawing.Point(169, 98);
            this.vs.Maximum = 10;
            this.vs.Minimum = 1;
            this.vs.Name = "vs";
            this.vs.Size = new System.Drawing.Size(16, 58);
            this.vs.TabIndex = 11;
            this.vs.Value = 10;
            this.vs.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vs_Scroll);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label1.Location = new System.Drawing.Point(278, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 16);
            this.label1.TabIndex = 12;
            this.label1.Text = "Output Width: ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label2.Location = new System.Drawing.Point(278, 140);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 16);
            this.label2.TabIndex = 13;
            this.label2.Text = "Output Height: ";
            // 
            // ow
            // 
            this.ow.AutoSize = true;
            this.ow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.ow.Location = new System.Drawing.Point(363, 103);
            this.ow.Name = "ow";
            this.ow.Size = new System.Drawing.Size(0, 16);
            this.ow.TabIndex = 14;
            // 
            // oh
            // 
            this.oh.AutoSize = true;
            this.oh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.oh.Location = new System.Drawing.Point(370, 140);
            this.oh.Name = "oh";
            this.oh.Size = new System.Drawing.Size(0, 16);
            this.oh.TabIndex = 15;
            // 
            // btnRotate
            // 
            this.btnRotate.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnRotate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRotate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRotate.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRotate.Location = new System.Drawing.Point(183, 8);
            this.btnRotate.Name = "btnRotate";
            this.btnRotate.Size = new System.Drawing.Size(65, 27);
            this.btnRotate.TabIndex = 16;
            this.btnRotate.Text = "Rotate";
            this.btnRotate.UseVisualStyleBackColor = false;
            this.btnRotate.Click += new System.EventHandler(this.btnRotate_Click);
            // 
            // btnFlip
            // 
            this.btnFlip.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnFlip.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFlip.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFlip.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFlip.Location = new System.Drawing.Point(254, 8);
            this.btnFlip.Name = "btnFlip";
            this.btnFlip.Size = new System.Drawing.Size(65, 27);
            this.btnFlip.TabIndex = 17;
            this.btnFlip.Text = "Flip";
            this.btnFlip.UseVisualStyleBackColor = false;
            this.btnFlip.Click += new System.EventHandler(this.btnFlip_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 174);
            this.Controls.Add(this.btnFlip);
            this.Controls.Add(this.btnRotate);
            this.Controls.Add(this.oh);
            this.Controls.Add(this.ow);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vs);
            this.Controls.Add(this.lblHeight);
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.btnPNG);
            this.Controls.Add(this.btnICO);
            this.Controls.Add(this.btnBMP);
            this.Controls.Add(this.btnJPG);
            this.Controls.Add(this.chkDelete);
            this.Controls.Add(this.pPreview);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.lblC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DORLATIX\'s Magic Image Converter";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pPreview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblC;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.PictureBox pPreview;
        private System.Windows.Forms.CheckBox chkDelete;
        private System.Windows.Forms.Button btnJPG;
        private System.Windows.Forms.Button btnBMP;
        private System.Windows.Forms.Button btnICO;
        private System.Windows.Forms.Button btnPNG;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.Label lblHeight;
        private System.Windows.Forms.VScrollBar vs;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label ow;
        private System.Windows.Forms.Label oh;
        private System.Windows.Forms.Button btnRotate;
        private System.Windows.Forms.Button btnFlip;
    }
}
