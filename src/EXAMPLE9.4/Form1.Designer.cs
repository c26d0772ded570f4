using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace EXAMPLE9._4
{
    [DesignerGenerated()]
    public class Form1 : Form
    {
        private System.ComponentModel.IContainer components;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        public Form1()
        {
            InitializeComponent();
        }

        private void Button1_Click(System.Object sender, EventArgs e)
        {
            int score;
            try
            {
                score = Conversions.ToInteger(TextBox1.Text);
            }
            catch (Exception ex) when (ex is InvalidCastException || ex is OverflowException)
            {
                Label1.Text = "NOT A NUMBER";
                return;
            }

            string grade;
            if (score >= 80)
                grade = "A";
            else if (score >= 60 & score < 80)
                grade = "B";
            else if (score >= 40 & score < 60)
                grade = "C";
            else
                grade = "D";
            Label1.Text = grade;
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Button1 = new Button();
            TextBox1 = new TextBox();
            Label2 = new Label();
            Label3 = new Label();
            Label1 = new Label();
            SuspendLayout();
            // 
            // Button1
            // 
            Button1.Location = new Point(74, 80);
            Button1.Name = "Button1";
            Button1.Size = new Size(75, 23);
            Button1.TabIndex = 0;
            Button1.Text = "Button1";
            Button1.UseVisualStyleBackColor = true;
            // 
            // TextBox1
            // 
            TextBox1.Location = new Point(62, 54);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new Size(100, 20);
            TextBox1.TabIndex = 1;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new Point(12, 122);
            Label2.Name = "Label2";
            Label2.Size = new Size(92, 13);
            Label2.TabIndex = 3;
            Label2.Text = "YOUR GRADE IS";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new Point(30, 24);
            Label3.Name = "Label3";
            Label3.Size = new Size(151, 13);
            Label3.TabIndex = 4;
            Label3.Text = "ENTER YOUR SCORE HERE";
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new Point(110, 122);
            Label1.Name = "Label1";
            Label1.Size = new Size(0, 13);
            Label1.TabIndex = 6;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(213, 176);
            Controls.Add(Label1);
            Controls.Add(Label3);
            Controls.Add(Label2);
            Controls.Add(TextBox1);
            Controls.Add(Button1);
            Name = "Form1";
            Text = "Form1";
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        internal virtual TextBox TextBox1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Label Label2 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Label Label3 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
        internal virtual Label Label1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
    }
}
