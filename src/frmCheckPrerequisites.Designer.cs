namespace CorrugatedBoxMIS
{
    partial class frmCheckPrerequisites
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCheckPrerequisites));
            this.btnClose = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.pnlPreRequisiteMSAccess = new System.Windows.Forms.Panel();
            this.btnDownloadMSAccess = new System.Windows.Forms.Button();
            this.picMSAccess = new System.Windows.Forms.PictureBox();
            this.lblMSAccessMsg = new System.Windows.Forms.Label();
            this.lblMSAccess = new System.Windows.Forms.Label();
            this.lblMSAccessChecking = new System.Windows.Forms.Label();
            this.lblNoteMSAccess = new System.Windows.Forms.Label();
            this.pnlPreRequisiteWinRAR = new System.Windows.Forms.Panel();
            this.lblWinRARChecking = new System.Windows.Forms.Label();
            this.btnDownloadWinRAR = new System.Windows.Forms.Button();
            this.picWinRAR = new System.Windows.Forms.PictureBox();
            this.lblWinRARMsg = new System.Windows.Forms.Label();
            this.lblWinRAR = new System.Windows.Forms.Label();
            this.lblNoteWinRar = new System.Windows.Forms.Label();
            this.lblStep1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlPreRequisiteWin7SP = new System.Windows.Forms.Panel();
            this.lblWin7SPChecking = new System.Windows.Forms.Label();
            this.btnDownloadWin7SP = new System.Windows.Forms.Button();
            this.picWin7SP = new System.Windows.Forms.PictureBox();
            this.lblWin7SPMsg = new System.Windows.Forms.Label();
            this.lblServicePack = new System.Windows.Forms.Label();
            this.lblNoteWin7SP = new System.Windows.Forms.Label();
            this.pnlPreRequisiteOffice16U = new System.Windows.Forms.Panel();
            this.lblOffice16UChecking = new System.Windows.Forms.Label();
            this.btnDownloadOffice16U = new System.Windows.Forms.Button();
            this.picOffice16U = new System.Windows.Forms.PictureBox();
            this.lblOffice16UMsg = new System.Windows.Forms.Label();
            this.lblOffice16U = new System.Windows.Forms.Label();
            this.lblNoteOffice16U = new System.Windows.Forms.Label();
            this.btnSkipAndContinue = new System.Windows.Forms.Button();
            this.pnlPreRequisiteMSAccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMSAccess)).BeginInit();
            this.pnlPreRequisiteWinRAR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWinRAR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlPreRequisiteWin7SP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWin7SP)).BeginInit();
            this.pnlPreRequisiteOffice16U.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOffice16U)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(926, 426);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(238, 48);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Enabled = false;
            this.btnRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Location = new System.Drawing.Point(681, 426);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(238, 48);
            this.btnRefresh.TabIndex = 19;
            this.btnRefresh.Text = "Re-Check Prerequisites";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // pnlPreRequisiteMSAccess
            // 
            this.pnlPreRequisiteMSAccess.BackColor = System.Drawing.Color.Transparent;
            this.pnlPreRequisiteMSAccess.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPreRequisiteMSAccess.Controls.Add(this.btnDownloadMSAccess);
            this.pnlPreRequisiteMSAccess.Controls.Add(this.picMSAccess);
            this.pnlPreRequisiteMSAccess.Controls.Add(this.lblMSAccessMsg);
            this.pnlPreRequisiteMSAccess.Controls.Add(this.lblMSAccess);
            this.pnlPreRequisiteMSAccess.Controls.Add(this.lblMSAccessChecking);
            this.pnlPreRequisiteMSAccess.Controls.Add(this.lblNoteMSAccess);
            this.pnlPreRequisiteMSAccess.Location = new System.Drawing.Point(6, 76);
            this.pnlPreRequisiteMSAccess.Name = "pnlPreRequisiteMSAccess";
            this.pnlPreRequisiteMSAccess.Size = new System.Drawing.Size(1157, 160);
            this.pnlPreRequisiteMSAccess.TabIndex = 21;
            // 
            // btnDownloadMSAccess
            // 
            this.btnDownloadMSAccess.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadMSAccess.Location = new System.Drawing.Point(768, 101);
            this.btnDownloadMSAccess.Name = "btnDownloadMSAccess";
            this.btnDownloadMSAccess.Size = new System.Drawing.Size(375, 47);
            this.btnDownloadMSAccess.TabIndex = 25;
            this.btnDownloadMSAccess.Text = "Go To WebSite and Download/Install Manually";
            this.btnDownloadMSAccess.UseVisualStyleBackColor = true;
            this.btnDownloadMSAccess.Visible = false;
            this.btnDownloadMSAccess.Click += new System.EventHandler(this.btnDownloadMSAccess_Click);
            // 
            // picMSAccess
            // 
            this.picMSAccess.Image = global::CorrugatedBoxMIS.Properties.Resources.Cross;
            this.picMSAccess.Location = new System.Drawing.Point(1095, 8);
            this.picMSAccess.Name = "picMSAccess";
            this.picMSAccess.Size = new System.Drawing.Size(48, 35);
            this.picMSAccess.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMSAccess.TabIndex = 25;
            this.picMSAccess.TabStop = false;
            this.picMSAccess.Visible = false;
            // 
            // lblMSAccessMsg
            // 
            this.lblMSAccessMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMSAccessMsg.ForeColor = System.Drawing.Color.White;
            this.lblMSAccessMsg.Location = new System.Drawing.Point(789, 9);
            this.lblMSAccessMsg.Name = "lblMSAccessMsg";
            this.lblMSAccessMsg.Size = new System.Drawing.Size(303, 34);
            this.lblMSAccessMsg.TabIndex = 26;
            this.lblMSAccessMsg.Text = "Found on this computer";
            this.lblMSAccessMsg.Visible = false;
            // 
            // lblMSAccess
            // 
            this.lblMSAccess.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMSAccess.ForeColor = System.Drawing.Color.White;
            this.lblMSAccess.Location = new System.Drawing.Point(4, 9);
            this.lblMSAccess.Name = "lblMSAccess";
            this.lblMSAccess.Size = new System.Drawing.Size(254, 34);
            this.lblMSAccess.TabIndex = 25;
            this.lblMSAccess.Text = "Microsoft Access";
            // 
            // lblMSAccessChecking
            // 
            this.lblMSAccessChecking.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMSAccessChecking.ForeColor = System.Drawing.Color.White;
            this.lblMSAccessChecking.Location = new System.Drawing.Point(260, 9);
            this.lblMSAccessChecking.Name = "lblMSAccessChecking";
            this.lblMSAccessChecking.Size = new System.Drawing.Size(111, 33);
            this.lblMSAccessChecking.TabIndex = 18;
            this.lblMSAccessChecking.Text = "Checking...";
            this.lblMSAccessChecking.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblNoteMSAccess
            // 
            this.lblNoteMSAccess.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteMSAccess.ForeColor = System.Drawing.Color.White;
            this.lblNoteMSAccess.Location = new System.Drawing.Point(38, 46);
            this.lblNoteMSAccess.Name = "lblNoteMSAccess";
            this.lblNoteMSAccess.Size = new System.Drawing.Size(1105, 49);
            this.lblNoteMSAccess.TabIndex = 23;
            this.lblNoteMSAccess.Text = "* Required Version:- ";
            this.lblNoteMSAccess.Visible = false;
            // 
            // pnlPreRequisiteWinRAR
            // 
            this.pnlPreRequisiteWinRAR.BackColor = System.Drawing.Color.Transparent;
            this.pnlPreRequisiteWinRAR.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPreRequisiteWinRAR.Controls.Add(this.lblWinRARChecking);
            this.pnlPreRequisiteWinRAR.Controls.Add(this.btnDownloadWinRAR);
            this.pnlPreRequisiteWinRAR.Controls.Add(this.picWinRAR);
            this.pnlPreRequisiteWinRAR.Controls.Add(this.lblWinRARMsg);
            this.pnlPreRequisiteWinRAR.Controls.Add(this.lblWinRAR);
            this.pnlPreRequisiteWinRAR.Controls.Add(this.lblNoteWinRar);
            this.pnlPreRequisiteWinRAR.Location = new System.Drawing.Point(6, 249);
            this.pnlPreRequisiteWinRAR.Name = "pnlPreRequisiteWinRAR";
            this.pnlPreRequisiteWinRAR.Size = new System.Drawing.Size(1157, 160);
            this.pnlPreRequisiteWinRAR.TabIndex = 27;
            // 
            // lblWinRARChecking
            // 
            this.lblWinRARChecking.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWinRARChecking.ForeColor = System.Drawing.Color.White;
            this.lblWinRARChecking.Location = new System.Drawing.Point(165, 10);
            this.lblWinRARChecking.Name = "lblWinRARChecking";
            this.lblWinRARChecking.Size = new System.Drawing.Size(111, 33);
            this.lblWinRARChecking.TabIndex = 27;
            this.lblWinRARChecking.Text = "Checking...";
            this.lblWinRARChecking.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btnDownloadWinRAR
            // 
            this.btnDownloadWinRAR.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadWinRAR.Location = new System.Drawing.Point(768, 102);
            this.btnDownloadWinRAR.Name = "btnDownloadWinRAR";
            this.btnDownloadWinRAR.Size = new System.Drawing.Size(375, 47);
            this.btnDownloadWinRAR.TabIndex = 25;
            this.btnDownloadWinRAR.Text = "Go To WebSite and Download/Install Manually";
            this.btnDownloadWinRAR.UseVisualStyleBackColor = true;
            this.btnDownloadWinRAR.Visible = false;
            this.btnDownloadWinRAR.Click += new System.EventHandler(this.btnDownloadWinRAR_Click);
            // 
            // picWinRAR
            // 
            this.picWinRAR.Image = ((System.Drawing.Image)(resources.GetObject("picWinRAR.Image")));
            this.picWinRAR.Location = new System.Drawing.Point(1095, 9);
            this.picWinRAR.Name = "picWinRAR";
            this.picWinRAR.Size = new System.Drawing.Size(48, 35);
            this.picWinRAR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picWinRAR.TabIndex = 25;
            this.picWinRAR.TabStop = false;
            this.picWinRAR.Visible = false;
            // 
            // lblWinRARMsg
            // 
            this.lblWinRARMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWinRARMsg.ForeColor = System.Drawing.Color.White;
            this.lblWinRARMsg.Location = new System.Drawing.Point(789, 10);
            this.lblWinRARMsg.Name = "lblWinRARMsg";
            this.lblWinRARMsg.Size = new System.Drawing.Size(303, 34);
            this.lblWinRARMsg.TabIndex = 26;
            this.lblWinRARMsg.Text = "Found on this computer";
            this.lblWinRARMsg.Visible = false;
            // 
            // lblWinRAR
            // 
            this.lblWinRAR.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWinRAR.ForeColor = System.Drawing.Color.White;
            this.lblWinRAR.Location = new System.Drawing.Point(4, 10);
            this.lblWinRAR.Name = "lblWinRAR";
            this.lblWinRAR.Size = new System.Drawing.Size(141, 34);
            this.lblWinRAR.TabIndex = 25;
            this.lblWinRAR.Text = "Win RAR";
            // 
            // lblNoteWinRar
            // 
            this.lblNoteWinRar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteWinRar.ForeColor = System.Drawing.Color.White;
            this.lblNoteWinRar.Location = new System.Drawing.Point(39, 47);
            this.lblNoteWinRar.Name = "lblNoteWinRar";
            this.lblNoteWinRar.Size = new System.Drawing.Size(1104, 49);
            this.lblNoteWinRar.TabIndex = 23;
            this.lblNoteWinRar.Text = "* Required Version:- ";
            this.lblNoteWinRar.Visible = false;
            // 
            // lblStep1
            // 
            this.lblStep1.BackColor = System.Drawing.Color.Transparent;
            this.lblStep1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep1.ForeColor = System.Drawing.Color.White;
            this.lblStep1.Location = new System.Drawing.Point(6, 14);
            this.lblStep1.Name = "lblStep1";
            this.lblStep1.Size = new System.Drawing.Size(1157, 45);
            this.lblStep1.TabIndex = 23;
            this.lblStep1.Text = "CORRUGATED BOX MIS PREREQUISITES";
            this.lblStep1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::CorrugatedBoxMIS.Properties.Resources.ERPLogo;
            this.pictureBox1.Location = new System.Drawing.Point(6, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(68, 62);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 28;
            this.pictureBox1.TabStop = false;
            // 
            // pnlPreRequisiteWin7SP
            // 
            this.pnlPreRequisiteWin7SP.BackColor = System.Drawing.Color.Transparent;
            this.pnlPreRequisiteWin7SP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPreRequisiteWin7SP.Controls.Add(this.lblWin7SPChecking);
            this.pnlPreRequisiteWin7SP.Controls.Add(this.btnDownloadWin7SP);
            this.pnlPreRequisiteWin7SP.Controls.Add(this.picWin7SP);
            this.pnlPreRequisiteWin7SP.Controls.Add(this.lblWin7SPMsg);
            this.pnlPreRequisiteWin7SP.Controls.Add(this.lblServicePack);
            this.pnlPreRequisiteWin7SP.Controls.Add(this.lblNoteWin7SP);
            this.pnlPreRequisiteWin7SP.Location = new System.Drawing.Point(6, 76);
            this.pnlPreRequisiteWin7SP.Name = "pnlPreRequisiteWin7SP";
            this.pnlPreRequisiteWin7SP.Size = new System.Drawing.Size(1157, 160);
            this.pnlPreRequisiteWin7SP.TabIndex = 28;
            // 
            // lblWin7SPChecking
            // 
            this.lblWin7SPChecking.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWin7SPChecking.ForeColor = System.Drawing.Color.White;
            this.lblWin7SPChecking.Location = new System.Drawing.Point(217, 10);
            this.lblWin7SPChecking.Name = "lblWin7SPChecking";
            this.lblWin7SPChecking.Size = new System.Drawing.Size(111, 33);
            this.lblWin7SPChecking.TabIndex = 27;
            this.lblWin7SPChecking.Text = "Checking...";
            this.lblWin7SPChecking.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btnDownloadWin7SP
            // 
            this.btnDownloadWin7SP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadWin7SP.Location = new System.Drawing.Point(768, 102);
            this.btnDownloadWin7SP.Name = "btnDownloadWin7SP";
            this.btnDownloadWin7SP.Size = new System.Drawing.Size(375, 47);
            this.btnDownloadWin7SP.TabIndex = 25;
            this.btnDownloadWin7SP.Text = "Go To WebSite and Download/Install Manually";
            this.btnDownloadWin7SP.UseVisualStyleBackColor = true;
            this.btnDownloadWin7SP.Visible = false;
            this.btnDownloadWin7SP.Click += new System.EventHandler(this.btnDownloadWin7SP_Click);
            // 
            // picWin7SP
            // 
            this.picWin7SP.Image = ((System.Drawing.Image)(resources.GetObject("picWin7SP.Image")));
            this.picWin7SP.Location = new System.Drawing.Point(1095, 9);
            this.picWin7SP.Name = "picWin7SP";
            this.picWin7SP.Size = new System.Drawing.Size(48, 35);
            this.picWin7SP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picWin7SP.TabIndex = 25;
            this.picWin7SP.TabStop = false;
            this.picWin7SP.Visible = false;
            // 
            // lblWin7SPMsg
            // 
            this.lblWin7SPMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWin7SPMsg.ForeColor = System.Drawing.Color.White;
            this.lblWin7SPMsg.Location = new System.Drawing.Point(789, 10);
            this.lblWin7SPMsg.Name = "lblWin7SPMsg";
            this.lblWin7SPMsg.Size = new System.Drawing.Size(303, 34);
            this.lblWin7SPMsg.TabIndex = 26;
            this.lblWin7SPMsg.Text = "Found on this computer";
            this.lblWin7SPMsg.Visible = false;
            // 
            // lblServicePack
            // 
            this.lblServicePack.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServicePack.ForeColor = System.Drawing.Color.White;
            this.lblServicePack.Location = new System.Drawing.Point(4, 10);
            this.lblServicePack.Name = "lblServicePack";
            this.lblServicePack.Size = new System.Drawing.Size(180, 34);
            this.lblServicePack.TabIndex = 25;
            this.lblServicePack.Text = "Service Pack";
            // 
            // lblNoteWin7SP
            // 
            this.lblNoteWin7SP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteWin7SP.ForeColor = System.Drawing.Color.White;
            this.lblNoteWin7SP.Location = new System.Drawing.Point(39, 47);
            this.lblNoteWin7SP.Name = "lblNoteWin7SP";
            this.lblNoteWin7SP.Size = new System.Drawing.Size(1104, 49);
            this.lblNoteWin7SP.TabIndex = 23;
            this.lblNoteWin7SP.Text = "* Required Version:- ";
            this.lblNoteWin7SP.Visible = false;
            // 
            // pnlPreRequisiteOffice16U
            // 
            this.pnlPreRequisiteOffice16U.BackColor = System.Drawing.Color.Transparent;
            this.pnlPreRequisiteOffice16U.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPreRequisiteOffice16U.Controls.Add(this.lblOffice16UChecking);
            this.pnlPreRequisiteOffice16U.Controls.Add(this.btnDownloadOffice16U);
            this.pnlPreRequisiteOffice16U.Controls.Add(this.picOffice16U);
            this.pnlPreRequisiteOffice16U.Controls.Add(this.lblOffice16UMsg);
            this.pnlPreRequisiteOffice16U.Controls.Add(this.lblOffice16U);
            this.pnlPreRequisiteOffice16U.Controls.Add(this.lblNoteOffice16U);
            this.pnlPreRequisiteOffice16U.Location = new System.Drawing.Point(6, 76);
            this.pnlPreRequisiteOffice16U.Name = "pnlPreRequisiteOffice16U";
            this.pnlPreRequisiteOffice16U.Size = new System.Drawing.Size(1157, 160);
            this.pnlPreRequisiteOffice16U.TabIndex = 29;
            this.pnlPreRequisiteOffice16U.Visible = false;
            // 
            // lblOffice16UChecking
            // 
            this.lblOffice16UChecking.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffice16UChecking.ForeColor = System.Drawing.Color.White;
            this.lblOffice16UChecking.Location = new System.Drawing.Point(497, 10);
            this.lblOffice16UChecking.Name = "lblOffice16UChecking";
            this.lblOffice16UChecking.Size = new System.Drawing.Size(111, 33);
            this.lblOffice16UChecking.TabIndex = 27;
            this.lblOffice16UChecking.Text = "Checking...";
            this.lblOffice16UChecking.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btnDownloadOffice16U
            // 
            this.btnDownloadOffice16U.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownloadOffice16U.Location = new System.Drawing.Point(768, 102);
            this.btnDownloadOffice16U.Name = "btnDownloadOffice16U";
            this.btnDownloadOffice16U.Size = new System.Drawing.Size(375, 47);
            this.btnDownloadOffice16U.TabIndex = 25;
            this.btnDownloadOffice16U.Text = "Go To WebSite and Download/Install Manually";
            this.btnDownloadOffice16U.UseVisualStyleBackColor = true;
            this.btnDownloadOffice16U.Visible = false;
            this.btnDownloadOffice16U.Click += new System.EventHandler(this.btnDownloadOffice16U_Click);
            // 
            // picOffice16U
            // 
            this.picOffice16U.Image = ((System.Drawing.Image)(resources.GetObject("picOffice16U.Image")));
            this.picOffice16U.Location = new System.Drawing.Point(1095, 9);
            this.picOffice16U.Name = "picOffice16U";
            this.picOffice16U.Size = new System.Drawing.Size(48, 35);
            this.picOffice16U.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picOffice16U.TabIndex = 25;
            this.picOffice16U.TabStop = false;
            this.picOffice16U.Visible = false;
            // 
            // lblOffice16UMsg
            // 
            this.lblOffice16UMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffice16UMsg.ForeColor = System.Drawing.Color.White;
            this.lblOffice16UMsg.Location = new System.Drawing.Point(789, 10);
            this.lblOffice16UMsg.Name = "lblOffice16UMsg";
            this.lblOffice16UMsg.Size = new System.Drawing.Size(303, 34);
            this.lblOffice16UMsg.TabIndex = 26;
            this.lblOffice16UMsg.Text = "Found on this computer";
            this.lblOffice16UMsg.Visible = false;
            // 
            // lblOffice16U
            // 
            this.lblOffice16U.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffice16U.ForeColor = System.Drawing.Color.White;
            this.lblOffice16U.Location = new System.Drawing.Point(4, 10);
            this.lblOffice16U.Name = "lblOffice16U";
            this.lblOffice16U.Size = new System.Drawing.Size(472, 34);
            this.lblOffice16U.TabIndex = 25;
            this.lblOffice16U.Text = "MS Office 2016 Update (KB3191944)";
            // 
            // lblNoteOffice16U
            // 
            this.lblNoteOffice16U.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoteOffice16U.ForeColor = System.Drawing.Color.White;
            this.lblNoteOffice16U.Location = new System.Drawing.Point(39, 47);
            this.lblNoteOffice16U.Name = "lblNoteOffice16U";
            this.lblNoteOffice16U.Size = new System.Drawing.Size(1104, 49);
            this.lblNoteOffice16U.TabIndex = 23;
            this.lblNoteOffice16U.Text = "* Required Version:- ";
            this.lblNoteOffice16U.Visible = false;
            // 
            // btnSkipAndContinue
            // 
            this.btnSkipAndContinue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSkipAndContinue.Location = new System.Drawing.Point(437, 426);
            this.btnSkipAndContinue.Name = "btnSkipAndContinue";
            this.btnSkipAndContinue.Size = new System.Drawing.Size(238, 48);
            this.btnSkipAndContinue.TabIndex = 30;
            this.btnSkipAndContinue.Text = "Skip And Continue";
            this.btnSkipAndContinue.UseVisualStyleBackColor = true;
            this.btnSkipAndContinue.Visible = false;
            this.btnSkipAndContinue.Click += new System.EventHandler(this.btnSkipAndContinue_Click);
            // 
            // frmCheckPrerequisites
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1176, 486);
            this.ControlBox = false;
            this.Controls.Add(this.btnSkipAndContinue);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblStep1);
            this.Controls.Add(this.pnlPreRequisiteWinRAR);
            this.Controls.Add(this.pnlPreRequisiteOffice16U);
            this.Controls.Add(this.pnlPreRequisiteMSAccess);
            this.Controls.Add(this.pnlPreRequisiteWin7SP);
            this.MaximizeBox = false;
            this.Name = "frmCheckPrerequisites";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CORRUGATED BOX MIS PREREQUISITES";
            this.Load += new System.EventHandler(this.frmCheckPrerequisites_Load);
            this.pnlPreRequisiteMSAccess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMSAccess)).EndInit();
            this.pnlPreRequisiteWinRAR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picWinRAR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlPreRequisiteWin7SP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picWin7SP)).EndInit();
            this.pnlPreRequisiteOffice16U.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picOffice16U)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Panel pnlPreRequisiteMSAccess;
        private System.Windows.Forms.Label lblMSAccessChecking;
        private System.Windows.Forms.Label lblNoteMSAccess;
        private System.Windows.Forms.Label lblStep1;
        private System.Windows.Forms.Label lblMSAccessMsg;
        private System.Windows.Forms.Label lblMSAccess;
        private System.Windows.Forms.PictureBox picMSAccess;
        private System.Windows.Forms.Button btnDownloadMSAccess;
        private System.Windows.Forms.Panel pnlPreRequisiteWinRAR;
        private System.Windows.Forms.Button btnDownloadWinRAR;
        private System.Windows.Forms.PictureBox picWinRAR;
        private System.Windows.Forms.Label lblWinRARMsg;
        private System.Windows.Forms.Label lblWinRAR;
        private System.Windows.Forms.Label lblNoteWinRar;
        private System.Windows.Forms.Label lblWinRARChecking;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pnlPreRequisiteWin7SP;
        private System.Windows.Forms.Label lblWin7SPChecking;
        private System.Windows.Forms.Button btnDownloadWin7SP;
        private System.Windows.Forms.PictureBox picWin7SP;
        private System.Windows.Forms.Label lblWin7SPMsg;
        private System.Windows.Forms.Label lblServicePack;
        private System.Windows.Forms.Label lblNoteWin7SP;
        private System.Windows.Forms.Panel pnlPreRequisiteOffice16U;
        private System.Windows.Forms.Label lblOffice16UChecking;
        private System.Windows.Forms.Button btnDownloadOffice16U;
        private System.Windows.Forms.PictureBox picOffice16U;
        private System.Windows.Forms.Label lblOffice16UMsg;
        private System.Windows.Forms.Label lblOffice16U;
        private System.Windows.Forms.Label lblNoteOffice16U;
        private System.Windows.Forms.Button btnSkipAndContinue;
    }
}
