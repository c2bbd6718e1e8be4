/*
 * Gives a drop-down editor for six axis visibility flags: a picture of the axes is framed by six
 * check boxes, each tied to one slot of a bool array. AxesVisiblityEditor builds this control
 * once, through its ChartUIEditorBase constructor. On each edit the current array goes to
 * SetValue, the check-box handlers write into that same array, and GetValue hands it back when the
 * drop-down closes. The OK button applies the change and closes the drop-down.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for AxesVisiblityCtrl.
	/// </summary>
	/// 
	[ToolboxItem(false)]
	public class AxesVisiblityCtrl : ChartEditorControlBase
	{
		private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Slot i matches the check box whose text is i, from 0 to 5; until SetValue runs this is a
        /// fresh all-false array.
        /// </summary>
        public bool[] values = new bool[6];
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.Container components = null;

		public AxesVisiblityCtrl() : base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// ChartUIEditorBase finds and invokes this constructor by reflection, passing itself, so
		/// the single ChartUIEditorBase parameter must stay as it is.
		/// </summary>
		public AxesVisiblityCtrl(ChartUIEditorBase ed) : base(ed) {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AxesVisiblityCtrl));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.checkBox4 = new System.Windows.Forms.CheckBox();
			this.checkBox5 = new System.Windows.Forms.CheckBox();
			this.checkBox6 = new System.Windows.Forms.CheckBox();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(32, 16);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(152, 152);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// checkBox1
			// 
			this.checkBox1.Location = new System.Drawing.Point(0, 96);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBox1.Size = new System.Drawing.Size(32, 24);
			this.checkBox1.TabIndex = 1;
			this.checkBox1.Text = "0";
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// checkBox2
			// 
			this.checkBox2.Location = new System.Drawing.Point(24, 16);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBox2.Size = new System.Drawing.Size(32, 24);
			this.checkBox2.TabIndex = 1;
			this.checkBox2.Text = "1";
			this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
			// 
			// checkBox3
			// 
			this.checkBox3.Location = new System.Drawing.Point(112, 0);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new System.Drawing.Size(32, 24);
			this.checkBox3.TabIndex = 1;
			this.checkBox3.Text = "2";
			this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
			// 
			// checkBox4
			// 
			this.checkBox4.Location = new System.Drawing.Point(184, 56);
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.Size = new System.Drawing.Size(32, 24);
			this.checkBox4.TabIndex = 1;
			this.checkBox4.Text = "3";
			this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
			// 
			// checkBox5
			// 
			this.checkBox5.Location = new System.Drawing.Point(176, 128);
			this.checkBox5.Name = "checkBox5";
			this.checkBox5.Size = new System.Drawing.Size(32, 24);
			this.checkBox5.TabIndex = 1;
			this.checkBox5.Text = "4";
			this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
			// 
			// checkBox6
			// 
			this.checkBox6.Location = new System.Drawing.Point(80, 160);
			this.checkBox6.Name = "checkBox6";
			this.checkBox6.Size = new System.Drawing.Size(32, 24);
			this.checkBox6.TabIndex = 1;
			this.checkBox6.Text = "5";
			this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(168, 160);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(40, 24);
			this.button1.TabIndex = 2;
			this.button1.Text = "OK";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// AxesVisiblityCtrl
			// 
			this.Controls.Add(this.button1);
			this.Controls.Add(this.checkBox6);
			this.Controls.Add(this.checkBox5);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.checkBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.checkBox3);
			this.Controls.Add(this.checkBox4);
			this.Name = "AxesVisiblityCtrl";
			this.Size = new System.Drawing.Size(216, 184);
			this.ResumeLayout(false);

		}
		#endregion



        /// <summary>
        /// The array is kept by reference, so check-box changes write straight into the caller's
        /// array; the check boxes start from its values. A value that is not a bool[] throws on
        /// the cast.
        /// </summary>
        public override void SetValue(object val) {
            values = (bool[])val;
            // Setting Checked raises CheckedChanged only when the state changes, and the handler
            // then writes back the value just read, so the array is left as passed in.
            checkBox1.Checked = values[0];
            checkBox2.Checked = values[1];
            checkBox3.Checked = values[2];
            checkBox4.Checked = values[3];
            checkBox5.Checked = values[4];
            checkBox6.Checked = values[5];
        }
        public override object GetValue() {
            return values;
        }
		private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			values[0] = checkBox1.Checked;
		}

		private void checkBox2_CheckedChanged(object sender, System.EventArgs e)
		{
			values[1] = checkBox2.Checked;

		}

		private void checkBox3_CheckedChanged(object sender, System.EventArgs e)
		{
			values[2] = checkBox3.Checked;

		}

		private void checkBox4_CheckedChanged(object sender, System.EventArgs e)
		{
			values[3] = checkBox4.Checked;

		}

		private void checkBox5_CheckedChanged(object sender, System.EventArgs e)
		{
			values[4] = checkBox5.Checked;

		}

		private void checkBox6_CheckedChanged(object sender, System.EventArgs e)
		{
			values[5] = checkBox6.Checked;
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Apply redraws the chart and notifies the designer; Ok notifies again and closes the
			// drop-down.
			this.Apply();
			this.Ok();
		}

	}

	/// <summary>
	/// Summary description for AxesVisiblityEditor.
	/// </summary>
	public class AxesVisiblityEditor : ChartUIEditorBase
	{
		public AxesVisiblityEditor() : base(typeof(AxesVisiblityCtrl))
		{
		}

	}
}
