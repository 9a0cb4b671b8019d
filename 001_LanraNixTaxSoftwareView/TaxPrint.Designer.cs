namespace LanraNix.TaxSoftware.View
{
	internal partial class TaxPrint
	{
		public TaxPrint()
		{
			this.InitializeComponent();
		}

		internal global::System.Windows.Forms.RadioButton opt1096;
		internal global::System.Windows.Forms.RadioButton optW2;
		internal global::System.Windows.Forms.RadioButton opt99R;
		internal global::System.Windows.Forms.RadioButton opt99LTC;
		internal global::System.Windows.Forms.RadioButton opt3921;
		internal global::System.Windows.Forms.RadioButton optW2G;
		internal global::System.Windows.Forms.CheckBox chkD;
		internal global::System.Windows.Forms.CheckBox chkCorrected;
		internal global::System.Windows.Forms.CheckBox chkContinuation;
		internal global::System.Windows.Forms.CheckBox chkPrintInstructions;
		internal global::System.Windows.Forms.CheckBox chkTotal;
		internal global::System.Windows.Forms.ComboBox cboLineUpDown;
		internal global::System.Windows.Forms.ComboBox cbNEC;
		internal global::System.Windows.Forms.Label lblAnalysis;
		internal global::System.Windows.Forms.ListBox lstFilers;
		internal global::System.Windows.Forms.ListBox lstChosenFilers;

		private void InitializeComponent()
		{
			this.opt1096 = new global::System.Windows.Forms.RadioButton();
			this.optW2 = new global::System.Windows.Forms.RadioButton();
			this.opt99R = new global::System.Windows.Forms.RadioButton();
			this.opt99LTC = new global::System.Windows.Forms.RadioButton();
			this.opt3921 = new global::System.Windows.Forms.RadioButton();
			this.optW2G = new global::System.Windows.Forms.RadioButton();
			this.chkD = new global::System.Windows.Forms.CheckBox();
			this.chkCorrected = new global::System.Windows.Forms.CheckBox();
			this.chkContinuation = new global::System.Windows.Forms.CheckBox();
			this.chkPrintInstructions = new global::System.Windows.Forms.CheckBox();
			this.chkTotal = new global::System.Windows.Forms.CheckBox();
			this.cboLineUpDown = new global::System.Windows.Forms.ComboBox();
			this.cbNEC = new global::System.Windows.Forms.ComboBox();
			this.lblAnalysis = new global::System.Windows.Forms.Label();
			this.lstFilers = new global::System.Windows.Forms.ListBox();
			this.lstChosenFilers = new global::System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// opt1096
			this.opt1096.Location = new global::System.Drawing.Point(12, 12);
			this.opt1096.Size = new global::System.Drawing.Size(100, 20);
			this.opt1096.Text = "1096";
			this.opt1096.CheckedChanged += new global::System.EventHandler(this.opt1096_CheckedChanged);
			// optW2
			this.optW2.Location = new global::System.Drawing.Point(12, 36);
			this.optW2.Size = new global::System.Drawing.Size(100, 20);
			this.optW2.Text = "W-2";
			// opt99R
			this.opt99R.Location = new global::System.Drawing.Point(12, 60);
			this.opt99R.Size = new global::System.Drawing.Size(100, 20);
			this.opt99R.Text = "1099-R";
			// opt99LTC
			this.opt99LTC.Location = new global::System.Drawing.Point(12, 84);
			this.opt99LTC.Size = new global::System.Drawing.Size(100, 20);
			this.opt99LTC.Text = "1099-LTC";
			// opt3921
			this.opt3921.Location = new global::System.Drawing.Point(12, 108);
			this.opt3921.Size = new global::System.Drawing.Size(100, 20);
			this.opt3921.Text = "3921";
			// optW2G
			this.optW2G.Location = new global::System.Drawing.Point(12, 132);
			this.optW2G.Size = new global::System.Drawing.Size(100, 20);
			this.optW2G.Text = "W-2G";
			// chkD
			this.chkD.Location = new global::System.Drawing.Point(130, 12);
			this.chkD.Size = new global::System.Drawing.Size(140, 20);
			this.chkD.Text = "D";
			this.chkD.CheckedChanged += new global::System.EventHandler(this.chkD_CheckedChanged);
			this.chkD.Click += new global::System.EventHandler(this.chkD_Click);
			// chkCorrected
			this.chkCorrected.Location = new global::System.Drawing.Point(130, 36);
			this.chkCorrected.Size = new global::System.Drawing.Size(140, 20);
			this.chkCorrected.Text = "Corrected";
			this.chkCorrected.CheckedChanged += new global::System.EventHandler(this.chkCorrected_CheckedChanged);
			// chkContinuation
			this.chkContinuation.Location = new global::System.Drawing.Point(130, 60);
			this.chkContinuation.Size = new global::System.Drawing.Size(140, 20);
			this.chkContinuation.Text = "Continuation";
			this.chkContinuation.CheckedChanged += new global::System.EventHandler(this.chkContinuation_CheckedChanged);
			// chkPrintInstructions
			this.chkPrintInstructions.Location = new global::System.Drawing.Point(130, 84);
			this.chkPrintInstructions.Size = new global::System.Drawing.Size(140, 20);
			this.chkPrintInstructions.Text = "Print instructions";
			this.chkPrintInstructions.CheckedChanged += new global::System.EventHandler(this.chkPrintInstructions_CheckedChanged);
			// chkTotal
			this.chkTotal.Location = new global::System.Drawing.Point(130, 108);
			this.chkTotal.Size = new global::System.Drawing.Size(140, 20);
			this.chkTotal.Text = "Total";
			this.chkTotal.Visible = false;
			this.chkTotal.CheckedChanged += new global::System.EventHandler(this.chkTotal_CheckedChanged);
			// cboLineUpDown
			this.cboLineUpDown.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLineUpDown.Location = new global::System.Drawing.Point(290, 12);
			this.cboLineUpDown.Size = new global::System.Drawing.Size(120, 21);
			this.cboLineUpDown.SelectedIndexChanged += new global::System.EventHandler(this.cboLineUpDown_SelectedIndexChanged);
			// cbNEC
			this.cbNEC.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbNEC.Items.AddRange(new object[] { "1099-MISC", "1099-NEC" });
			this.cbNEC.Location = new global::System.Drawing.Point(290, 40);
			this.cbNEC.Size = new global::System.Drawing.Size(120, 21);
			this.cbNEC.SelectedIndexChanged += new global::System.EventHandler(this.cbNEC_SelectedIndexChanged);
			this.cbNEC.SelectedValueChanged += new global::System.EventHandler(this.cbNEC_SelectedValueChanged);
			// lblAnalysis
			this.lblAnalysis.Location = new global::System.Drawing.Point(290, 70);
			this.lblAnalysis.Size = new global::System.Drawing.Size(120, 20);
			this.lblAnalysis.Text = "Analysis";
			this.lblAnalysis.Click += new global::System.EventHandler(this.lblAnalysis_Click);
			// lstFilers
			this.lstFilers.Location = new global::System.Drawing.Point(12, 164);
			this.lstFilers.Size = new global::System.Drawing.Size(190, 160);
			// lstChosenFilers
			this.lstChosenFilers.Location = new global::System.Drawing.Point(220, 164);
			this.lstChosenFilers.Size = new global::System.Drawing.Size(190, 160);
			// TaxPrint
			this.ClientSize = new global::System.Drawing.Size(424, 336);
			this.Controls.Add(this.opt1096);
			this.Controls.Add(this.optW2);
			this.Controls.Add(this.opt99R);
			this.Controls.Add(this.opt99LTC);
			this.Controls.Add(this.opt3921);
			this.Controls.Add(this.optW2G);
			this.Controls.Add(this.chkD);
			this.Controls.Add(this.chkCorrected);
			this.Controls.Add(this.chkContinuation);
			this.Controls.Add(this.chkPrintInstructions);
			this.Controls.Add(this.chkTotal);
			this.Controls.Add(this.cboLineUpDown);
			this.Controls.Add(this.cbNEC);
			this.Controls.Add(this.lblAnalysis);
			this.Controls.Add(this.lstFilers);
			this.Controls.Add(this.lstChosenFilers);
			this.Text = "Print";
			this.ResumeLayout(false);
		}
	}
}
