namespace Administration.Forms.Feedback
{
    partial class FormShowFeedback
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormShowFeedback));
            this.cbxAbnormalProblem = new System.Windows.Forms.CheckBox();
            this.cbxFunctionalSuggestions = new System.Windows.Forms.CheckBox();
            this.FeedbackInformation = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtContactInformation = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.AddPicture = new System.Windows.Forms.LinkLabel();
            this.btnSubmission = new System.Windows.Forms.Button();
            this.btnClosepictureBox1 = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnClosepictureBox2 = new System.Windows.Forms.Button();
            this.btnClosepictureBox3 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // cbxAbnormalProblem
            // 
            this.cbxAbnormalProblem.AutoSize = true;
            this.cbxAbnormalProblem.Location = new System.Drawing.Point(23, 23);
            this.cbxAbnormalProblem.Name = "cbxAbnormalProblem";
            this.cbxAbnormalProblem.Size = new System.Drawing.Size(72, 16);
            this.cbxAbnormalProblem.TabIndex = 0;
            this.cbxAbnormalProblem.Text = "异常问题";
            this.cbxAbnormalProblem.UseVisualStyleBackColor = true;
            this.cbxAbnormalProblem.CheckedChanged += new System.EventHandler(this.cbxAbnormalProblem_CheckedChanged);
            // 
            // cbxFunctionalSuggestions
            // 
            this.cbxFunctionalSuggestions.AutoSize = true;
            this.cbxFunctionalSuggestions.Location = new System.Drawing.Point(123, 23);
            this.cbxFunctionalSuggestions.Name = "cbxFunctionalSuggestions";
            this.cbxFunctionalSuggestions.Size = new System.Drawing.Size(72, 16);
            this.cbxFunctionalSuggestions.TabIndex = 1;
            this.cbxFunctionalSuggestions.Text = "功能建议";
            this.cbxFunctionalSuggestions.UseVisualStyleBackColor = true;
            this.cbxFunctionalSuggestions.CheckedChanged += new System.EventHandler(this.cbxFunctionalSuggestions_CheckedChanged);
            // 
            // FeedbackInformation
            // 
            this.FeedbackInformation.Location = new System.Drawing.Point(23, 56);
            this.FeedbackInformation.Name = "FeedbackInformation";
            this.FeedbackInformation.Size = new System.Drawing.Size(327, 94);
            this.FeedbackInformation.TabIndex = 2;
            this.FeedbackInformation.Text = "";
            this.FeedbackInformation.TextChanged += new System.EventHandler(this.FeedbackInformation_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 173);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "联系方式：";
            // 
            // txtContactInformation
            // 
            this.txtContactInformation.Location = new System.Drawing.Point(90, 170);
            this.txtContactInformation.Name = "txtContactInformation";
            this.txtContactInformation.Size = new System.Drawing.Size(172, 21);
            this.txtContactInformation.TabIndex = 4;
            this.txtContactInformation.TextChanged += new System.EventHandler(this.txtContactInformation_TextChanged);
            this.txtContactInformation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtContactInformation_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(69, 216);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "(0/3)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // AddPicture
            // 
            this.AddPicture.AutoSize = true;
            this.AddPicture.LinkColor = System.Drawing.Color.FromArgb(199, 0, 10);
            this.AddPicture.Location = new System.Drawing.Point(21, 216);
            this.AddPicture.Name = "AddPicture";
            this.AddPicture.Size = new System.Drawing.Size(53, 12);
            this.AddPicture.TabIndex = 7;
            this.AddPicture.TabStop = true;
            this.AddPicture.Text = "添加截图";
            this.AddPicture.Click += new System.EventHandler(this.AddPicture_Click);
            // 
            // btnSubmission
            // 
            this.btnSubmission.BackColor = System.Drawing.Color.FromArgb(199, 0, 10);
            this.btnSubmission.FlatAppearance.BorderSize = 0;
            this.btnSubmission.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubmission.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnSubmission.ForeColor = System.Drawing.Color.White;
            this.btnSubmission.Location = new System.Drawing.Point(67, 293);
            this.btnSubmission.Name = "btnSubmission";
            this.btnSubmission.Size = new System.Drawing.Size(251, 36);
            this.btnSubmission.TabIndex = 8;
            this.btnSubmission.Text = "提交";
            this.btnSubmission.UseVisualStyleBackColor = false;
            this.btnSubmission.Click += new System.EventHandler(this.btnSubmission_Click);
            // 
            // btnClosepictureBox1
            // 
            this.btnClosepictureBox1.BackgroundImage = global::Administration.Properties.Resources.homedel;
            this.btnClosepictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnClosepictureBox1.FlatAppearance.BorderSize = 0;
            this.btnClosepictureBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClosepictureBox1.Location = new System.Drawing.Point(192, 217);
            this.btnClosepictureBox1.Name = "btnClosepictureBox1";
            this.btnClosepictureBox1.Size = new System.Drawing.Size(10, 10);
            this.btnClosepictureBox1.TabIndex = 12;
            this.btnClosepictureBox1.Tag = "1";
            this.btnClosepictureBox1.UseVisualStyleBackColor = true;
            this.btnClosepictureBox1.Click += new System.EventHandler(this.ClosepictureBox_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(281, 213);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(62, 62);
            this.pictureBox3.TabIndex = 11;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(213, 213);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(62, 62);
            this.pictureBox2.TabIndex = 10;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(145, 213);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(62, 62);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // btnClosepictureBox2
            // 
            this.btnClosepictureBox2.BackgroundImage = global::Administration.Properties.Resources.homedel;
            this.btnClosepictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnClosepictureBox2.FlatAppearance.BorderSize = 0;
            this.btnClosepictureBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClosepictureBox2.Location = new System.Drawing.Point(260, 217);
            this.btnClosepictureBox2.Name = "btnClosepictureBox2";
            this.btnClosepictureBox2.Size = new System.Drawing.Size(10, 10);
            this.btnClosepictureBox2.TabIndex = 13;
            this.btnClosepictureBox2.Tag = "2";
            this.btnClosepictureBox2.UseVisualStyleBackColor = true;
            this.btnClosepictureBox2.Click += new System.EventHandler(this.ClosepictureBox_Click);
            // 
            // btnClosepictureBox3
            // 
            this.btnClosepictureBox3.BackgroundImage = global::Administration.Properties.Resources.homedel;
            this.btnClosepictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnClosepictureBox3.FlatAppearance.BorderSize = 0;
            this.btnClosepictureBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClosepictureBox3.Location = new System.Drawing.Point(328, 218);
            this.btnClosepictureBox3.Name = "btnClosepictureBox3";
            this.btnClosepictureBox3.Size = new System.Drawing.Size(10, 10);
            this.btnClosepictureBox3.TabIndex = 14;
            this.btnClosepictureBox3.Tag = "3";
            this.btnClosepictureBox3.UseVisualStyleBackColor = true;
            this.btnClosepictureBox3.Click += new System.EventHandler(this.ClosepictureBox_Click);
            // 
            // FormShowFeedback
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 356);
            this.Controls.Add(this.btnClosepictureBox3);
            this.Controls.Add(this.btnClosepictureBox2);
            this.Controls.Add(this.btnClosepictureBox1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnSubmission);
            this.Controls.Add(this.AddPicture);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtContactInformation);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.FeedbackInformation);
            this.Controls.Add(this.cbxFunctionalSuggestions);
            this.Controls.Add(this.cbxAbnormalProblem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormShowFeedback";
            this.Text = "意见反馈";
            this.Load += new System.EventHandler(this.FormShowFeedback_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox cbxAbnormalProblem;
        private System.Windows.Forms.CheckBox cbxFunctionalSuggestions;
        private System.Windows.Forms.RichTextBox FeedbackInformation;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtContactInformation;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel AddPicture;
        private System.Windows.Forms.Button btnSubmission;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button btnClosepictureBox1;
        private System.Windows.Forms.Button btnClosepictureBox2;
        private System.Windows.Forms.Button btnClosepictureBox3;
    }
}
