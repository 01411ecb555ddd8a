namespace Lanlavia
{
    public partial class WizardScope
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardScope));
            this.Back = new System.Windows.Forms.Button();
            this.Next = new System.Windows.Forms.Button();
            this.Description = new System.Windows.Forms.Label();
            this.Scope = new System.Windows.Forms.GroupBox();
            this.Targeted = new System.Windows.Forms.CheckBox();
            this.CSVDEOnly = new System.Windows.Forms.CheckBox();
            this.Workgroup = new System.Windows.Forms.RadioButton();
            this.Local = new System.Windows.Forms.RadioButton();
            this.Open = new System.Windows.Forms.RadioButton();
            this.Domain = new System.Windows.Forms.RadioButton();
            this.Forest = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Scope.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Back
            // 
            this.Back.Location = new System.Drawing.Point(116, 229);
            this.Back.Name = "Back";
            this.Back.Size = new System.Drawing.Size(75, 23);
            this.Back.TabIndex = 0;
            this.Back.Text = "Back";
            this.Back.UseVisualStyleBackColor = true;
            this.Back.Click += new System.EventHandler(this.Back_Click);
            // 
            // Next
            // 
            this.Next.Location = new System.Drawing.Point(197, 229);
            this.Next.Name = "Next";
            this.Next.Size = new System.Drawing.Size(75, 23);
            this.Next.TabIndex = 1;
            this.Next.Text = "Next";
            this.Next.UseVisualStyleBackColor = true;
            this.Next.Click += new System.EventHandler(this.Next_Click);
            // 
            // Description
            // 
            this.Description.AutoSize = true;
            this.Description.Location = new System.Drawing.Point(12, 9);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(128, 13);
            this.Description.TabIndex = 4;
            this.Description.Text = "Please select scan scope";
            // 
            // Scope
            // 
            this.Scope.Controls.Add(this.Targeted);
            this.Scope.Controls.Add(this.CSVDEOnly);
            this.Scope.Controls.Add(this.Workgroup);
            this.Scope.Controls.Add(this.Local);
            this.Scope.Controls.Add(this.Open);
            this.Scope.Controls.Add(this.Domain);
            this.Scope.Controls.Add(this.Forest);
            this.Scope.Location = new System.Drawing.Point(15, 41);
            this.Scope.Name = "Scope";
            this.Scope.Size = new System.Drawing.Size(257, 182);
            this.Scope.TabIndex = 6;
            this.Scope.TabStop = false;
            this.Scope.Text = "Scan Scope";
            // 
            // Targeted
            // 
            this.Targeted.AutoSize = true;
            this.Targeted.Location = new System.Drawing.Point(6, 157);
            this.Targeted.Name = "Targeted";
            this.Targeted.Size = new System.Drawing.Size(97, 17);
            this.Targeted.TabIndex = 9;
            this.Targeted.Text = "Targeted Scan";
            this.Targeted.UseVisualStyleBackColor = true;
            // 
            // CSVDEOnly
            // 
            this.CSVDEOnly.AutoSize = true;
            this.CSVDEOnly.Location = new System.Drawing.Point(6, 134);
            this.CSVDEOnly.Name = "CSVDEOnly";
            this.CSVDEOnly.Size = new System.Drawing.Size(151, 17);
            this.CSVDEOnly.TabIndex = 8;
            this.CSVDEOnly.Text = "Active Directory Data Only";
            this.CSVDEOnly.UseVisualStyleBackColor = true;
            this.CSVDEOnly.CheckedChanged += new System.EventHandler(this.CSVDEOnly_CheckedChanged);
            // 
            // Workgroup
            // 
            this.Workgroup.AutoSize = true;
            this.Workgroup.Location = new System.Drawing.Point(6, 111);
            this.Workgroup.Name = "Workgroup";
            this.Workgroup.Size = new System.Drawing.Size(78, 17);
            this.Workgroup.TabIndex = 7;
            this.Workgroup.Text = "Workgroup";
            this.Workgroup.UseVisualStyleBackColor = true;
            // 
            // Local
            // 
            this.Local.AutoSize = true;
            this.Local.Location = new System.Drawing.Point(6, 65);
            this.Local.Name = "Local";
            this.Local.Size = new System.Drawing.Size(51, 17);
            this.Local.TabIndex = 6;
            this.Local.Text = "Local";
            this.Local.UseVisualStyleBackColor = true;
            // 
            // Open
            // 
            this.Open.AutoSize = true;
            this.Open.Location = new System.Drawing.Point(6, 88);
            this.Open.Name = "Open";
            this.Open.Size = new System.Drawing.Size(85, 17);
            this.Open.TabIndex = 5;
            this.Open.Text = "Machine List";
            this.Open.UseVisualStyleBackColor = true;
            // 
            // Domain
            // 
            this.Domain.AutoSize = true;
            this.Domain.Location = new System.Drawing.Point(6, 42);
            this.Domain.Name = "Domain";
            this.Domain.Size = new System.Drawing.Size(61, 17);
            this.Domain.TabIndex = 3;
            this.Domain.Text = "Domain";
            this.Domain.UseVisualStyleBackColor = true;
            // 
            // Forest
            // 
            this.Forest.AutoSize = true;
            this.Forest.Checked = true;
            this.Forest.Location = new System.Drawing.Point(6, 19);
            this.Forest.Name = "Forest";
            this.Forest.Size = new System.Drawing.Size(54, 17);
            this.Forest.TabIndex = 2;
            this.Forest.TabStop = true;
            this.Forest.Text = "Forest";
            this.Forest.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(172, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 40);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // WizardScope
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 264);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.Scope);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.Next);
            this.Controls.Add(this.Back);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WizardScope";
            this.Text = "Lanlavia";
            this.Load += new System.EventHandler(this.WizardScope_Load);
            this.Scope.ResumeLayout(false);
            this.Scope.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button Back;
        private System.Windows.Forms.Button Next;
        private System.Windows.Forms.Label Description;
        private System.Windows.Forms.GroupBox Scope;
        private System.Windows.Forms.RadioButton Open;
        private System.Windows.Forms.RadioButton Domain;
        private System.Windows.Forms.RadioButton Forest;
        private System.Windows.Forms.RadioButton Local;
        private System.Windows.Forms.RadioButton Workgroup;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox CSVDEOnly;
        private System.Windows.Forms.CheckBox Targeted;
    }
}
