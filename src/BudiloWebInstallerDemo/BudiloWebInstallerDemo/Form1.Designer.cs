namespace BudiloWebInstaller {
    partial class Form1 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.RichTextBox richTextBox1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			label1 = new System.Windows.Forms.Label();
			folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			textBox1 = new System.Windows.Forms.TextBox();
			button1 = new System.Windows.Forms.Button();
			button2 = new System.Windows.Forms.Button();
			progressBar1 = new System.Windows.Forms.ProgressBar();
			button3 = new System.Windows.Forms.Button();
			richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(14, 157);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(32, 13);
			label1.TabIndex = 0;
			label1.Text = "Path:";
			// 
			// textBox1
			// 
			textBox1.Location = new System.Drawing.Point(52, 154);
			textBox1.Name = "textBox1";
			textBox1.Size = new System.Drawing.Size(490, 20);
			textBox1.TabIndex = 1;
			textBox1.TextChanged += new System.EventHandler(textBox1_TextChanged);
			// 
			// button1
			// 
			button1.Location = new System.Drawing.Point(548, 154);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(75, 23);
			button1.TabIndex = 2;
			button1.Text = "Browse";
			button1.UseVisualStyleBackColor = true;
			button1.Click += new System.EventHandler(button1_Click);
			// 
			// button2
			// 
			button2.Enabled = false;
			button2.Location = new System.Drawing.Point(403, 236);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(120, 23);
			button2.TabIndex = 3;
			button2.Text = "Agree and install";
			button2.UseVisualStyleBackColor = true;
			button2.Click += new System.EventHandler(button2_Click);
			// 
			// progressBar1
			// 
			progressBar1.Location = new System.Drawing.Point(17, 207);
			progressBar1.Name = "progressBar1";
			progressBar1.Size = new System.Drawing.Size(597, 23);
			progressBar1.TabIndex = 4;
			// 
			// button3
			// 
			button3.Enabled = false;
			button3.Location = new System.Drawing.Point(539, 236);
			button3.Name = "button3";
			button3.Size = new System.Drawing.Size(75, 23);
			button3.TabIndex = 6;
			button3.Text = "Finish";
			button3.UseVisualStyleBackColor = true;
			button3.Click += new System.EventHandler(button3_Click);
			// 
			// richTextBox1
			// 
			richTextBox1.Location = new System.Drawing.Point(17, 12);
			richTextBox1.Name = "richTextBox1";
			richTextBox1.Size = new System.Drawing.Size(606, 124);
			richTextBox1.TabIndex = 7;
			richTextBox1.Text = "Budilo and the program icon is the property of FendeMex. The authors of the pro" +
	"gram is not liable for any harm caused by the program.";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(635, 272);
			this.Controls.Add(richTextBox1);
			this.Controls.Add(button3);
			this.Controls.Add(progressBar1);
			this.Controls.Add(button2);
			this.Controls.Add(button1);
			this.Controls.Add(textBox1);
			this.Controls.Add(label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Text = "BudiloWebInstaller";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		
    }
}
