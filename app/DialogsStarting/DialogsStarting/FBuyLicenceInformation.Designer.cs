namespace DialogsStarting
{
    public class FBuyLicenceInformation : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label lblMessage;

        private CommonControls.TortazoLinkLabel lnkFirst;

        private CommonControls.TortazoLinkLabel lnkSecond;

        private CommonControls.TortazoButton btnClose;

        private System.Windows.Forms.Label lblInfo;

        private CommonControls.TortazoLinkLabel lnkThird;

        private CommonControls.TortazoHeader header;

        public FBuyLicenceInformation()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void lnk_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            CommonControls.TortazoLinkLabel commonControls = sender as CommonControls.TortazoLinkLabel;
            if (commonControls != null)
            {
                int start = commonControls.LinkArea.Start;
                int length = commonControls.LinkArea.Length;
                System.Diagnostics.Process.Start(commonControls.Text.Substring(start, length));
            }
        }

        public void ShowMessage(string message)
        {
            lblMessage.Text = message;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FBuyLicenceInformation));
            lblMessage = new System.Windows.Forms.Label();
            lnkFirst = new CommonControls.TortazoLinkLabel();
            lnkSecond = new CommonControls.TortazoLinkLabel();
            btnClose = new CommonControls.TortazoButton();
            lblInfo = new System.Windows.Forms.Label();
            lnkThird = new CommonControls.TortazoLinkLabel();
            header = new CommonControls.TortazoHeader();
            SuspendLayout();
            lblMessage.Location = new System.Drawing.Point(10, 125);
            lblMessage.Name = "5¤\u0005SQÂaEbÂg63â";
            lblMessage.Size = new System.Drawing.Size(604, 21);
            lblMessage.TabIndex = 0;
            lblMessage.Text = "{|\u007fÀÁÄÆÃÂÅÌÆÍS©«¢±ªÌÆ±ÌÆÇÂÍËÊÃÌÄÊÎËª«±ÌÊÂ«Í¾ÁÊÇÂSÌÁÌÁÅ¾ËÊý½£×";
            lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lnkFirst.LinkArea = new System.Windows.Forms.LinkArea(30, 34);
            lnkFirst.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            lnkFirst.Location = new System.Drawing.Point(10, 206);
            lnkFirst.Name = "¡¤ü»ÉÄÜÍÉÇBÇÌËÇÂÂÉÃÃÂB\u001bÀÃÉÂ\u0016ÊÍÍÂÂÊËÃÂüÍÆÈÄÆÊ¦;";
            lnkFirst.Size = new System.Drawing.Size(604, 21);
            lnkFirst.TabIndex = 2;
            lnkFirst.TabStop = true;
            lnkFirst.Text = "Ç¡ý¯¨¨ÊÎÆÍÙ¯½±©Â½¯­ÂÍÌÇ¿ÆÊÌÙÌÊÁÇÊÍÌ½È¾ÇÌÁ¿Ù©©ÌÌÆÄü¦ÜØÙÊÏÅÂÊÉÊÅÆÅÅÂÍÃ¿±ÃÌÀ§¦ÚØÚÊÏÅÂÊÉÊÅÆÅÅÂÍà¾¦§§¶¶®";
            lnkFirst.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lnkFirst.UseCompatibleTextRendering = true;
            lnkFirst.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnk_LinkClicked);
            lnkSecond.LinkArea = new System.Windows.Forms.LinkArea(7, 36);
            lnkSecond.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            lnkSecond.Location = new System.Drawing.Point(12, 271);
            lnkSecond.Name = "¯¯CÀÀÓÅÌÇÂÅÌÆÍ¬ñþ¶ýºª¾²W¬·þñý±³¾Z";
            lnkSecond.Size = new System.Drawing.Size(600, 27);
            lnkSecond.TabIndex = 5;
            lnkSecond.TabStop = true;
            lnkSecond.Text = "¼½ôïý§°®©©Ã¶Ȩȼý§°®©©Ã¶𶴱¹­ÉÍÊÅÁÁÂÅ¶º¼ÌÃ¿ÈÉÍÊÅÆ¿¯°¼ÝÌÅÑÝ± ";
            lnkSecond.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lnkSecond.UseCompatibleTextRendering = true;
            lnkSecond.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnk_LinkClicked);
            btnClose.Location = new System.Drawing.Point(269, 355);
            btnClose.Name = "Ê¡¨ñûÆÍÌÈÇýÆÍ¼Æ·ýÃÌÁ¾ÄþÌÁÂÎÉýÌÁ¾¿·Æ§(«";
            btnClose.Size = new System.Drawing.Size(87, 26);
            btnClose.TabIndex = 6;
            btnClose.Text = "d\nÇ\u000erVÐÁÆÃ\u0080";
            btnClose.Click += new System.EventHandler(btnClose_Click);
            lblInfo.Location = new System.Drawing.Point(10, 152);
            lblInfo.Name = "\\QZ¿¼åburwsrXrs\u00051";
            lblInfo.Size = new System.Drawing.Size(604, 21);
            lblInfo.TabIndex = 7;
            lblInfo.Text = "uw{y{ug{«°¹±ÀÃÏÅÂÊÉÊµ¸ÊÉÂÍÌÇûÁÄÁÍÃÊÉÉ¸ÊÉÊù¸³°¹·";
            lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lnkThird.LinkArea = new System.Windows.Forms.LinkArea(8, 38);
            lnkThird.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            lnkThird.Location = new System.Drawing.Point(12, 296);
            lnkThird.Name = "êÊÏQ¼º<<YµÅ´µîµ¸Â¾ÁÊÄÀþµ³» ýÇÁÌÁÆÀ>þµ¸½¼óµ³»ü¹øùÀÁÎÈÊÁÎÌæÍÁÌÏÍ÷åóÀÁÎÈÊÁÎÌæÍÁÌÏͤ§§|";
            lnkThird.Size = new System.Drawing.Size(600, 27);
            lnkThird.TabIndex = 8;
            lnkThird.TabStop = true;
            lnkThird.Text = string.Empty;
            lnkThird.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lnkThird.UseCompatibleTextRendering = true;
            lnkThird.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnk_LinkClicked);
            header.Dock = System.Windows.Forms.DockStyle.Top;
            header.Location = new System.Drawing.Point(0, 0);
            header.Margin = new System.Windows.Forms.Padding(3, 3, 3, 12);
            header.Name = ";»Á¹wpo}qwÂDÌ²´¾áq^ÂÀÁË";
            header.Size = new System.Drawing.Size(624, 84);
            header.TabIndex = 22;
            header.Text = "vqpsq{u¼©°¾»¾ª§¶Á­¬ÂÃÂÁÎÅÁÊÃÅó°}óåùoÃ½ÂúÂÃñä\0Ã×Â";
            AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(624, 441);
            Controls.Add(header);
            Controls.Add(lnkThird);
            Controls.Add(lblInfo);
            Controls.Add(btnClose);
            Controls.Add(lnkSecond);
            Controls.Add(lnkFirst);
            Controls.Add(lblMessage);
            Font = new System.Drawing.Font("¾©ÀÁÁ§ÄÄ§Â§¬¬ËÉÂÇ¯«¶²¦¡£¤§µ¬¸·¶§§¹¦¦·", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)componentResourceManager.GetObject("Süµ÷ú÷òËäãåäãòéöæÂ");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "²ôÂÃÈáÃÕáÄÚÈÃÖȺèÆÐ¼³ðù¶ðü¼øûõÐÓÕÂÊ¸¸»¼";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "vqpsq{u¼©°¾»¾ª§¶Á­¬ÂÃÂÁÎÅÁÊÃÅó°}óåùoÃ½ÂúÂÃñä\0Ã×Â";
            ResumeLayout(false);
        }
    }
}
