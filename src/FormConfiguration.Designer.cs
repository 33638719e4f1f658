namespace Out2Share
{
    partial class FormConfiguration
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.endpoint = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.library = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.userName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.password = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.auth = new System.Windows.Forms.ComboBox();
            this.proxySet = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.proxyAddress = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.proxyUser = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.proxyPassword = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.flag = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.category = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Site address";
            // 
            // endpoint
            // 
            this.endpoint.Location = new System.Drawing.Point(110, 12);
            this.endpoint.Name = "endpoint";
            this.endpoint.Size = new System.Drawing.Size(310, 20);
            this.endpoint.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Library";
            // 
            // library
            // 
            this.library.Location = new System.Drawing.Point(110, 38);
            this.library.Name = "library";
            this.library.Size = new System.Drawing.Size(310, 20);
            this.library.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Text = "User name";
            // 
            // userName
            // 
            this.userName.Location = new System.Drawing.Point(110, 64);
            this.userName.Name = "userName";
            this.userName.Size = new System.Drawing.Size(310, 20);
            this.userName.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Text = "Password";
            // 
            // password
            // 
            this.password.Location = new System.Drawing.Point(110, 90);
            this.password.Name = "password";
            this.password.PasswordChar = '*';
            this.password.Size = new System.Drawing.Size(310, 20);
            this.password.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Text = "Authentication";
            // 
            // auth
            // 
            this.auth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.auth.Items.AddRange(new object[] {
            "",
            "Basic",
            "Ntlm",
            "Windows",
            "Digest"});
            this.auth.Location = new System.Drawing.Point(110, 116);
            this.auth.Name = "auth";
            this.auth.Size = new System.Drawing.Size(120, 21);
            this.auth.TabIndex = 4;
            // 
            // proxySet
            // 
            this.proxySet.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.proxySet.Location = new System.Drawing.Point(12, 141);
            this.proxySet.Name = "proxySet";
            this.proxySet.Size = new System.Drawing.Size(112, 20);
            this.proxySet.TabIndex = 5;
            this.proxySet.Text = "Use proxy";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 171);
            this.label6.Name = "label6";
            this.label6.Text = "Proxy address";
            // 
            // proxyAddress
            // 
            this.proxyAddress.Location = new System.Drawing.Point(110, 168);
            this.proxyAddress.Name = "proxyAddress";
            this.proxyAddress.Size = new System.Drawing.Size(310, 20);
            this.proxyAddress.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 197);
            this.label7.Name = "label7";
            this.label7.Text = "Proxy user";
            // 
            // proxyUser
            // 
            this.proxyUser.Location = new System.Drawing.Point(110, 194);
            this.proxyUser.Name = "proxyUser";
            this.proxyUser.Size = new System.Drawing.Size(310, 20);
            this.proxyUser.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 223);
            this.label8.Name = "label8";
            this.label8.Text = "Proxy password";
            // 
            // proxyPassword
            // 
            this.proxyPassword.Location = new System.Drawing.Point(110, 220);
            this.proxyPassword.Name = "proxyPassword";
            this.proxyPassword.PasswordChar = '*';
            this.proxyPassword.Size = new System.Drawing.Size(310, 20);
            this.proxyPassword.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 249);
            this.label9.Name = "label9";
            this.label9.Text = "Flag";
            // 
            // flag
            // 
            this.flag.Location = new System.Drawing.Point(110, 246);
            this.flag.Name = "flag";
            this.flag.Size = new System.Drawing.Size(310, 20);
            this.flag.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 275);
            this.label10.Name = "label10";
            this.label10.Text = "Category";
            // 
            // category
            // 
            this.category.Location = new System.Drawing.Point(110, 272);
            this.category.Name = "category";
            this.category.Size = new System.Drawing.Size(310, 20);
            this.category.TabIndex = 10;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(264, 306);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 11;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(345, 306);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 12;
            this.buttonCancel.Text = "Cancel";
            // 
            // FormConfiguration
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(432, 341);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.category);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.flag);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.proxyPassword);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.proxyUser);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.proxyAddress);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.proxySet);
            this.Controls.Add(this.auth);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.password);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.userName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.library);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.endpoint);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConfiguration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuration";
            this.Load += new System.EventHandler(this.FormConfiguration_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox endpoint;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox library;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox userName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox password;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox auth;
        private System.Windows.Forms.CheckBox proxySet;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox proxyAddress;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox proxyUser;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox proxyPassword;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox flag;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox category;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}