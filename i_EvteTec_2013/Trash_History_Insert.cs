/*
 * Dialog that collects a free-text reason and passes it back to the MainForm given to its
 * constructor through Trash_Result, then closes itself. Confirming, by the button or the Enter
 * key, sends true with the typed text. Cancelling sends false with an empty string.
 */
namespace i_EvteTec_2013
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Trash_History_Insert : Form
    {
        private Button btn_Trash_Cancel;
        private Button btn_Trash_Go;
        private IContainer components = null;
        private Label label1;
        private MainForm main;
        private TextBox tb_Trash_History;

        public Trash_History_Insert()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The owner whose Trash_Result receives the outcome of this dialog.
        /// </summary>
        public Trash_History_Insert(MainForm _main)
        {
            this.InitializeComponent();
            this.tb_Trash_History.Text = "";
            this.main = _main;
        }

        /// <summary>
        /// Only the two buttons and the Enter key report a result. Closing the window any other way
        /// does not call Trash_Result.
        /// </summary>
        private void btn_Trash_Cancel_Click(object sender, EventArgs e)
        {
            this.main.Trash_Result(false, "");
            base.Close();
        }

        private void btn_Trash_Go_Click(object sender, EventArgs e)
        {
            this.main.Trash_Result(true, this.tb_Trash_History.Text);
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Trash_History_Insert));
            this.label1 = new Label();
            this.tb_Trash_History = new TextBox();
            this.btn_Trash_Go = new Button();
            this.btn_Trash_Cancel = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.label1.Location = new Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x52, 0x10);
            this.label1.TabIndex = 0;
            this.label1.Text = "삭제 사유";
            this.tb_Trash_History.Location = new Point(15, 0x2e);
            this.tb_Trash_History.Name = "tb_Trash_History";
            this.tb_Trash_History.Size = new Size(0x177, 0x15);
            this.tb_Trash_History.TabIndex = 1;
            this.tb_Trash_History.KeyDown += new KeyEventHandler(this.tb_Trash_History_KeyDown);
            this.btn_Trash_Go.Location = new Point(0x81, 0x4d);
            this.btn_Trash_Go.Name = "btn_Trash_Go";
            this.btn_Trash_Go.Size = new Size(0x4b, 0x17);
            this.btn_Trash_Go.TabIndex = 2;
            this.btn_Trash_Go.Text = "확인";
            this.btn_Trash_Go.UseVisualStyleBackColor = true;
            this.btn_Trash_Go.Click += new EventHandler(this.btn_Trash_Go_Click);
            this.btn_Trash_Cancel.Location = new Point(210, 0x4d);
            this.btn_Trash_Cancel.Name = "btn_Trash_Cancel";
            this.btn_Trash_Cancel.Size = new Size(0x4b, 0x17);
            this.btn_Trash_Cancel.TabIndex = 3;
            this.btn_Trash_Cancel.Text = "취소";
            this.btn_Trash_Cancel.UseVisualStyleBackColor = true;
            this.btn_Trash_Cancel.Click += new EventHandler(this.btn_Trash_Cancel_Click);
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x192, 0x70);
            base.Controls.Add(this.btn_Trash_Cancel);
            base.Controls.Add(this.btn_Trash_Go);
            base.Controls.Add(this.tb_Trash_History);
            base.Controls.Add(this.label1);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "Trash_History_Insert";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "삭제 사유";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Enter reuses the confirm handler, so it reports and closes exactly as a click on the
        /// confirm button does.
        /// </summary>
        private void tb_Trash_History_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btn_Trash_Go_Click(sender, e);
            }
        }
    }
}
