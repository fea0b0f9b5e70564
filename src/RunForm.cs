/*
 * Provides a Windows Forms window where the standings of two teams are typed in and probabilities,
 * odds and magic numbers are shown. Each input box is parsed and normalised by UpdateInput, which
 * writes the values into static fields of BBallCS and colours invalid entries red. UpdateOutput
 * then calls CheckInput and BBallCS.ComputeProb and formats the results into the output labels.
 * All shared state lives in static fields of BBallCS and Global. Before printing or previewing,
 * GetPrintText builds a text snapshot that the PrintPage handler reads line by line.
 */
using System;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
namespace MyNamespace
{
	public class RunForm : System.Windows.Forms.Form
	{
		#region Designed Items
		private System.Windows.Forms.GroupBox groupBoxInput;
		private System.Windows.Forms.GroupBox groupBoxOutput;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.TextBox textBoxGamesLeft1;
		private System.Windows.Forms.TextBox textBoxGamesLeft2;
		private System.Windows.Forms.TextBox textBoxEachOther;
		private System.Windows.Forms.TextBox textBoxAhead;
		private System.Windows.Forms.TextBox textBoxName1;
		private System.Windows.Forms.TextBox textBoxName2;
		private System.Windows.Forms.TextBox textBoxDate;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		/// <summary>
		/// Shows "ERROR --&gt;" beside the games-ahead box when BBallCS.aheadError is set after
		/// UpdateInput, and is blank otherwise.
		/// </summary>
		private System.Windows.Forms.Label labelAheadError;
		/// <summary>
		/// Shows "ERROR --&gt;" when the each-other count exceeds either team's games left.
		/// </summary>
		private System.Windows.Forms.Label labelEachOtherError;
		private System.Windows.Forms.Label labelAhead;
		private System.Windows.Forms.Label labelEachOther;
		private System.Windows.Forms.Label labelGamesLeft2;
		private System.Windows.Forms.Label labelGamesLeft1;
		private System.Windows.Forms.Label labelDate;
		private System.Windows.Forms.Label labelName2;
		private System.Windows.Forms.Label labelName1;
		private System.Windows.Forms.Button buttonCheckInput;
		private System.Windows.Forms.Label labelMNWin2;
		private System.Windows.Forms.Label labelMNTie2;
		private System.Windows.Forms.Label labelMNWin1;
		private System.Windows.Forms.Label labelMNTie1;
		private System.Windows.Forms.Label labelPoQ;
		/// <summary>
		/// Receives 1 / Q to four decimals, or "&gt; 10^10" when that value reaches the cap in
		/// UpdateOutput.
		/// </summary>
		private System.Windows.Forms.Label label1oQ;
		private System.Windows.Forms.Label labelQ;
		private System.Windows.Forms.Label labelP;
		private System.Windows.Forms.Button buttonReset;
		private System.Windows.Forms.Button buttonUpdateOutput;
		private System.Windows.Forms.MenuItem menuPrintPreview;
		private System.Windows.Forms.MenuItem menuPrintSetup;
		private System.Windows.Forms.MenuItem menuPrint;
		private System.Windows.Forms.MenuItem menuExit;
		private System.Windows.Forms.MenuItem menuFile;
		private System.Windows.Forms.MenuItem menuHelp;
		private System.Windows.Forms.MenuItem menuTest;
		private System.Windows.Forms.MenuItem menuAbout;
		private System.Windows.Forms.MainMenu mainMenuRun;
		/// <summary>
		/// Read cursor shared by the print handlers: menuPrint_Click and menuPrintPreview_Click
		/// load it from GetPrintText, and printDocumentRun_PrintPage consumes it and reloads it
		/// after the last page.
		/// </summary>
		private System.IO.StringReader stringReader;
		private System.Windows.Forms.PrintDialog printDialogRun;
		private System.Drawing.Printing.PrintDocument printDocumentRun;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialogRun;
		#endregion

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// buttonReset_Click runs before the form is shown, so all boxes and labels start blank,
		/// the date is today's, and BBallCS already holds zeroed inputs.
		/// </summary>
		public RunForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			buttonReset_Click();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Sets MaxLength to 3 for the three game counts, 5 for games ahead and 12 for names and
		/// date. Each box gets a KeyDown handler (Enter recomputes output, Escape disposes the
		/// form) and a Leave handler that re-parses or trims its text.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RunForm));
			this.groupBoxInput = new System.Windows.Forms.GroupBox();
			this.buttonCheckInput = new System.Windows.Forms.Button();
			this.labelAheadError = new System.Windows.Forms.Label();
			this.labelEachOtherError = new System.Windows.Forms.Label();
			this.labelDate = new System.Windows.Forms.Label();
			this.labelName2 = new System.Windows.Forms.Label();
			this.labelName1 = new System.Windows.Forms.Label();
			this.labelAhead = new System.Windows.Forms.Label();
			this.labelEachOther = new System.Windows.Forms.Label();
			this.labelGamesLeft2 = new System.Windows.Forms.Label();
			this.labelGamesLeft1 = new System.Windows.Forms.Label();
			this.textBoxDate = new System.Windows.Forms.TextBox();
			this.textBoxName2 = new System.Windows.Forms.TextBox();
			this.textBoxName1 = new System.Windows.Forms.TextBox();
			this.textBoxAhead = new System.Windows.Forms.TextBox();
			this.textBoxEachOther = new System.Windows.Forms.TextBox();
			this.textBoxGamesLeft2 = new System.Windows.Forms.TextBox();
			this.textBoxGamesLeft1 = new System.Windows.Forms.TextBox();
			this.groupBoxOutput = new System.Windows.Forms.GroupBox();
			this.labelMNWin2 = new System.Windows.Forms.Label();
			this.labelMNTie2 = new System.Windows.Forms.Label();
			this.labelMNWin1 = new System.Windows.Forms.Label();
			this.labelMNTie1 = new System.Windows.Forms.Label();
			this.labelPoQ = new System.Windows.Forms.Label();
			this.label1oQ = new System.Windows.Forms.Label();
			this.labelQ = new System.Windows.Forms.Label();
			this.labelP = new System.Windows.Forms.Label();
			this.buttonReset = new System.Windows.Forms.Button();
			this.buttonUpdateOutput = new System.Windows.Forms.Button();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.mainMenuRun = new System.Windows.Forms.MainMenu();
			this.menuFile = new System.Windows.Forms.MenuItem();
			this.menuPrintSetup = new System.Windows.Forms.MenuItem();
			this.menuPrint = new System.Windows.Forms.MenuItem();
			this.menuPrintPreview = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuExit = new System.Windows.Forms.MenuItem();
			this.menuHelp = new System.Windows.Forms.MenuItem();
			this.menuTest = new System.Windows.Forms.MenuItem();
			this.menuAbout = new System.Windows.Forms.MenuItem();
			this.printDialogRun = new System.Windows.Forms.PrintDialog();
			this.printDocumentRun = new System.Drawing.Printing.PrintDocument();
			this.printPreviewDialogRun = new System.Windows.Forms.PrintPreviewDialog();
			this.groupBoxInput.SuspendLayout();
			this.groupBoxOutput.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxInput
			// 
			this.groupBoxInput.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.groupBoxInput.Controls.Add(this.buttonCheckInput);
			this.groupBoxInput.Controls.Add(this.labelAheadError);
			this.groupBoxInput.Controls.Add(this.labelEachOtherError);
			this.groupBoxInput.Controls.Add(this.labelDate);
			this.groupBoxInput.Controls.Add(this.labelName2);
			this.groupBoxInput.Controls.Add(this.labelName1);
			this.groupBoxInput.Controls.Add(this.labelAhead);
			this.groupBoxInput.Controls.Add(this.labelEachOther);
			this.groupBoxInput.Controls.Add(this.labelGamesLeft2);
			this.groupBoxInput.Controls.Add(this.labelGamesLeft1);
			this.groupBoxInput.Controls.Add(this.textBoxDate);
			this.groupBoxInput.Controls.Add(this.textBoxName2);
			this.groupBoxInput.Controls.Add(this.textBoxName1);
			this.groupBoxInput.Controls.Add(this.textBoxAhead);
			this.groupBoxInput.Controls.Add(this.textBoxEachOther);
			this.groupBoxInput.Controls.Add(this.textBoxGamesLeft2);
			this.groupBoxInput.Controls.Add(this.textBoxGamesLeft1);
			this.groupBoxInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxInput.Location = new System.Drawing.Point(8, 0);
			this.groupBoxInput.Name = "groupBoxInput";
			this.groupBoxInput.Size = new System.Drawing.Size(544, 216);
			this.groupBoxInput.TabIndex = 0;
			this.groupBoxInput.TabStop = false;
			this.groupBoxInput.Text = "Input";
			// 
			// buttonCheckInput
			// 
			this.buttonCheckInput.BackColor = System.Drawing.SystemColors.Control;
			this.buttonCheckInput.ForeColor = System.Drawing.SystemColors.ControlText;
			this.buttonCheckInput.Location = new System.Drawing.Point(344, 176);
			this.buttonCheckInput.Name = "buttonCheckInput";
			this.buttonCheckInput.Size = new System.Drawing.Size(96, 24);
			this.buttonCheckInput.TabIndex = 15;
			this.buttonCheckInput.Text = "Check Input";
			this.buttonCheckInput.Click += new System.EventHandler(this.buttonCheckInput_Click);
			this.buttonCheckInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonCheckInput_KeyDown);
			// 
			// labelAheadError
			// 
			this.labelAheadError.Location = new System.Drawing.Point(64, 184);
			this.labelAheadError.Name = "labelAheadError";
			this.labelAheadError.Size = new System.Drawing.Size(72, 16);
			this.labelAheadError.TabIndex = 25;
			this.labelAheadError.Text = "AError";
			// 
			// labelEachOtherError
			// 
			this.labelEachOtherError.Location = new System.Drawing.Point(64, 136);
			this.labelEachOtherError.Name = "labelEachOtherError";
			this.labelEachOtherError.Size = new System.Drawing.Size(72, 16);
			this.labelEachOtherError.TabIndex = 24;
			this.labelEachOtherError.Text = "EOError";
			// 
			// labelDate
			// 
			this.labelDate.Location = new System.Drawing.Point(336, 120);
			this.labelDate.Name = "labelDate";
			this.labelDate.Size = new System.Drawing.Size(192, 16);
			this.labelDate.TabIndex = 13;
			this.labelDate.Text = "Date of morning after:";
			// 
			// labelName2
			// 
			this.labelName2.Location = new System.Drawing.Point(336, 72);
			this.labelName2.Name = "labelName2";
			this.labelName2.Size = new System.Drawing.Size(200, 16);
			this.labelName2.TabIndex = 12;
			this.labelName2.Text = "2nd Team\'s name:";
			// 
			// labelName1
			// 
			this.labelName1.Location = new System.Drawing.Point(336, 24);
			this.labelName1.Name = "labelName1";
			this.labelName1.Size = new System.Drawing.Size(192, 16);
			this.labelName1.TabIndex = 11;
			this.labelName1.Text = "1St Team\'s name:";
			// 
			// labelAhead
			// 
			this.labelAhead.Location = new System.Drawing.Point(24, 168);
			this.labelAhead.Name = "labelAhead";
			this.labelAhead.Size = new System.Drawing.Size(264, 16);
			this.labelAhead.TabIndex = 10;
			this.labelAhead.Text = "Games 1st place team is ahead:";
			// 
			// labelEachOther
			// 
			this.labelEachOther.Location = new System.Drawing.Point(24, 120);
			this.labelEachOther.Name = "labelEachOther";
			this.labelEachOther.Size = new System.Drawing.Size(264, 16);
			this.labelEachOther.TabIndex = 9;
			this.labelEachOther.Text = "Games left to play each other:";
			// 
			// labelGamesLeft2
			// 
			this.labelGamesLeft2.Location = new System.Drawing.Point(24, 72);
			this.labelGamesLeft2.Name = "labelGamesLeft2";
			this.labelGamesLeft2.Size = new System.Drawing.Size(264, 16);
			this.labelGamesLeft2.TabIndex = 8;
			this.labelGamesLeft2.Text = "Games left yo play by 2nd place team:";
			// 
			// labelGamesLeft1
			// 
			this.labelGamesLeft1.Location = new System.Drawing.Point(24, 24);
			this.labelGamesLeft1.Name = "labelGamesLeft1";
			this.labelGamesLeft1.Size = new System.Drawing.Size(248, 16);
			this.labelGamesLeft1.TabIndex = 7;
			this.labelGamesLeft1.Text = "Games left to play by 1st place team:";
			// 
			// textBoxDate
			// 
			this.textBoxDate.Location = new System.Drawing.Point(336, 136);
			this.textBoxDate.MaxLength = 12;
			this.textBoxDate.Name = "textBoxDate";
			this.textBoxDate.Size = new System.Drawing.Size(184, 21);
			this.textBoxDate.TabIndex = 6;
			this.textBoxDate.Text = "";
			this.textBoxDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDate_KeyDown);
			this.textBoxDate.Leave += new System.EventHandler(this.textBoxDate_Leave);
			// 
			// textBoxName2
			// 
			this.textBoxName2.Location = new System.Drawing.Point(336, 88);
			this.textBoxName2.MaxLength = 12;
			this.textBoxName2.Name = "textBoxName2";
			this.textBoxName2.Size = new System.Drawing.Size(184, 21);
			this.textBoxName2.TabIndex = 5;
			this.textBoxName2.Text = "";
			this.textBoxName2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxName2_KeyDown);
			this.textBoxName2.Leave += new System.EventHandler(this.textBoxName2_Leave);
			// 
			// textBoxName1
			// 
			this.textBoxName1.Location = new System.Drawing.Point(336, 40);
			this.textBoxName1.MaxLength = 12;
			this.textBoxName1.Name = "textBoxName1";
			this.textBoxName1.Size = new System.Drawing.Size(184, 21);
			this.textBoxName1.TabIndex = 4;
			this.textBoxName1.Text = "";
			this.textBoxName1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxName1_KeyDown);
			this.textBoxName1.Leave += new System.EventHandler(this.textBoxName1_Leave);
			// 
			// textBoxAhead
			// 
			this.textBoxAhead.Location = new System.Drawing.Point(184, 184);
			this.textBoxAhead.MaxLength = 5;
			this.textBoxAhead.Name = "textBoxAhead";
			this.textBoxAhead.Size = new System.Drawing.Size(80, 21);
			this.textBoxAhead.TabIndex = 3;
			this.textBoxAhead.Text = "";
			this.textBoxAhead.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAhead_KeyDown);
			this.textBoxAhead.Leave += new System.EventHandler(this.textBoxAhead_Leave);
			// 
			// textBoxEachOther
			// 
			this.textBoxEachOther.Location = new System.Drawing.Point(184, 136);
			this.textBoxEachOther.MaxLength = 3;
			this.textBoxEachOther.Name = "textBoxEachOther";
			this.textBoxEachOther.Size = new System.Drawing.Size(80, 21);
			this.textBoxEachOther.TabIndex = 2;
			this.textBoxEachOther.Text = "";
			this.textBoxEachOther.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxEachOther_KeyDown);
			this.textBoxEachOther.Leave += new System.EventHandler(this.textBoxEachOther_Leave);
			// 
			// textBoxGamesLeft2
			// 
			this.textBoxGamesLeft2.Location = new System.Drawing.Point(184, 88);
			this.textBoxGamesLeft2.MaxLength = 3;
			this.textBoxGamesLeft2.Name = "textBoxGamesLeft2";
			this.textBoxGamesLeft2.Size = new System.Drawing.Size(80, 21);
			this.textBoxGamesLeft2.TabIndex = 1;
			this.textBoxGamesLeft2.Text = "";
			this.textBoxGamesLeft2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxGamesLeft2_KeyDown);
			this.textBoxGamesLeft2.Leave += new System.EventHandler(this.textBoxGamesLeft2_Leave);
			// 
			// textBoxGamesLeft1
			// 
			this.textBoxGamesLeft1.Location = new System.Drawing.Point(184, 40);
			this.textBoxGamesLeft1.MaxLength = 3;
			this.textBoxGamesLeft1.Name = "textBoxGamesLeft1";
			this.textBoxGamesLeft1.Size = new System.Drawing.Size(80, 21);
			this.textBoxGamesLeft1.TabIndex = 0;
			this.textBoxGamesLeft1.Text = "";
			this.textBoxGamesLeft1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxGamesLeft1_KeyDown);
			this.textBoxGamesLeft1.Leave += new System.EventHandler(this.textBoxGamesLeft1_Leave);
			// 
			// groupBoxOutput
			// 
			this.groupBoxOutput.Controls.Add(this.labelMNWin2);
			this.groupBoxOutput.Controls.Add(this.labelMNTie2);
			this.groupBoxOutput.Controls.Add(this.labelMNWin1);
			this.groupBoxOutput.Controls.Add(this.labelMNTie1);
			this.groupBoxOutput.Controls.Add(this.labelPoQ);
			this.groupBoxOutput.Controls.Add(this.label1oQ);
			this.groupBoxOutput.Controls.Add(this.labelQ);
			this.groupBoxOutput.Controls.Add(this.labelP);
			this.groupBoxOutput.Controls.Add(this.buttonReset);
			this.groupBoxOutput.Controls.Add(this.buttonUpdateOutput);
			this.groupBoxOutput.Controls.Add(this.label15);
			this.groupBoxOutput.Controls.Add(this.label14);
			this.groupBoxOutput.Controls.Add(this.label13);
			this.groupBoxOutput.Controls.Add(this.label12);
			this.groupBoxOutput.Controls.Add(this.label11);
			this.groupBoxOutput.Controls.Add(this.label10);
			this.groupBoxOutput.Controls.Add(this.label9);
			this.groupBoxOutput.Controls.Add(this.label8);
			this.groupBoxOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.groupBoxOutput.Location = new System.Drawing.Point(8, 224);
			this.groupBoxOutput.Name = "groupBoxOutput";
			this.groupBoxOutput.Size = new System.Drawing.Size(544, 240);
			this.groupBoxOutput.TabIndex = 1;
			this.groupBoxOutput.TabStop = false;
			this.groupBoxOutput.Text = "Output";
			// 
			// labelMNWin2
			// 
			this.labelMNWin2.Location = new System.Drawing.Point(80, 200);
			this.labelMNWin2.Name = "labelMNWin2";
			this.labelMNWin2.Size = new System.Drawing.Size(88, 16);
			this.labelMNWin2.TabIndex = 30;
			this.labelMNWin2.Text = "labelMNWin2";
			this.labelMNWin2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelMNTie2
			// 
			this.labelMNTie2.Location = new System.Drawing.Point(80, 176);
			this.labelMNTie2.Name = "labelMNTie2";
			this.labelMNTie2.Size = new System.Drawing.Size(88, 16);
			this.labelMNTie2.TabIndex = 29;
			this.labelMNTie2.Text = "labelMNTie2";
			this.labelMNTie2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelMNWin1
			// 
			this.labelMNWin1.Location = new System.Drawing.Point(80, 152);
			this.labelMNWin1.Name = "labelMNWin1";
			this.labelMNWin1.Size = new System.Drawing.Size(88, 16);
			this.labelMNWin1.TabIndex = 28;
			this.labelMNWin1.Text = "labelMNWin1";
			this.labelMNWin1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelMNTie1
			// 
			this.labelMNTie1.Location = new System.Drawing.Point(80, 128);
			this.labelMNTie1.Name = "labelMNTie1";
			this.labelMNTie1.Size = new System.Drawing.Size(88, 16);
			this.labelMNTie1.TabIndex = 27;
			this.labelMNTie1.Text = "labelMNTie1";
			this.labelMNTie1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelPoQ
			// 
			this.labelPoQ.Location = new System.Drawing.Point(80, 104);
			this.labelPoQ.Name = "labelPoQ";
			this.labelPoQ.Size = new System.Drawing.Size(88, 16);
			this.labelPoQ.TabIndex = 26;
			this.labelPoQ.Text = "labelPoQ";
			this.labelPoQ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1oQ
			// 
			this.label1oQ.Location = new System.Drawing.Point(80, 80);
			this.label1oQ.Name = "label1oQ";
			this.label1oQ.Size = new System.Drawing.Size(88, 16);
			this.label1oQ.TabIndex = 25;
			this.label1oQ.Text = "label1oQ";
			this.label1oQ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelQ
			// 
			this.labelQ.Location = new System.Drawing.Point(80, 56);
			this.labelQ.Name = "labelQ";
			this.labelQ.Size = new System.Drawing.Size(88, 16);
			this.labelQ.TabIndex = 24;
			this.labelQ.Text = "labelQ";
			this.labelQ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelP
			// 
			this.labelP.Location = new System.Drawing.Point(80, 32);
			this.labelP.Name = "labelP";
			this.labelP.Size = new System.Drawing.Size(88, 16);
			this.labelP.TabIndex = 23;
			this.labelP.Text = "labelP";
			this.labelP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// buttonReset
			// 
			this.buttonReset.BackColor = System.Drawing.SystemColors.Control;
			this.buttonReset.Location = new System.Drawing.Point(392, 88);
			this.buttonReset.Name = "buttonReset";
			this.buttonReset.Size = new System.Drawing.Size(96, 24);
			this.buttonReset.TabIndex = 22;
			this.buttonReset.Text = "Reset";
			this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
			this.buttonReset.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonReset_KeyDown);
			// 
			// buttonUpdateOutput
			// 
			this.buttonUpdateOutput.BackColor = System.Drawing.SystemColors.Control;
			this.buttonUpdateOutput.Location = new System.Drawing.Point(264, 88);
			this.buttonUpdateOutput.Name = "buttonUpdateOutput";
			this.buttonUpdateOutput.Size = new System.Drawing.Size(112, 24);
			this.buttonUpdateOutput.TabIndex = 21;
			this.buttonUpdateOutput.Text = "Update Output";
			this.buttonUpdateOutput.Click += new System.EventHandler(this.buttonUpdateOutput_Click);
			this.buttonUpdateOutput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonUpdateOutput_KeyDown);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(168, 200);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(352, 16);
			this.label15.TabIndex = 20;
			this.label15.Text = "= Magic number to win for 2nd place team";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(168, 176);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(352, 16);
			this.label14.TabIndex = 19;
			this.label14.Text = "= Magic number to tie for 2nd place team";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(168, 152);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(352, 16);
			this.label13.TabIndex = 18;
			this.label13.Text = "= Magic number to win for 1st place team";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(168, 128);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(352, 16);
			this.label12.TabIndex = 17;
			this.label12.Text = "= Magic number to tie for 1st place team";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(168, 104);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(72, 16);
			this.label11.TabIndex = 16;
			this.label11.Text = "= Odds : 1";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(168, 80);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(56, 16);
			this.label10.TabIndex = 15;
			this.label10.Text = "= 1 / Q";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(168, 56);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(352, 16);
			this.label9.TabIndex = 14;
			this.label9.Text = "= Q, Probability that 2nd place team beats 1st place team";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(168, 32);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(352, 16);
			this.label8.TabIndex = 13;
			this.label8.Text = "= P, Probability that 1st place team beats 2nd place team";
			// 
			// mainMenuRun
			// 
			this.mainMenuRun.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.menuFile,
																						this.menuHelp});
			// 
			// menuFile
			// 
			this.menuFile.Index = 0;
			this.menuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuPrintSetup,
																					 this.menuPrint,
																					 this.menuPrintPreview,
																					 this.menuItem4,
																					 this.menuExit});
			this.menuFile.Text = "&File";
			// 
			// menuPrintSetup
			// 
			this.menuPrintSetup.Index = 0;
			this.menuPrintSetup.Text = "P&rint Setup";
			this.menuPrintSetup.Click += new System.EventHandler(this.menuPrintSetup_Click);
			// 
			// menuPrint
			// 
			this.menuPrint.Index = 1;
			this.menuPrint.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.menuPrint.Text = "&Print...";
			this.menuPrint.Click += new System.EventHandler(this.menuPrint_Click);
			// 
			// menuPrintPreview
			// 
			this.menuPrintPreview.Index = 2;
			this.menuPrintPreview.Text = "Print Pre&view";
			this.menuPrintPreview.Click += new System.EventHandler(this.menuPrintPreview_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 3;
			this.menuItem4.Text = "-";
			// 
			// menuExit
			// 
			this.menuExit.Index = 4;
			this.menuExit.Text = "E&xit";
			this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
			// 
			// menuHelp
			// 
			this.menuHelp.Index = 1;
			this.menuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuTest,
																					 this.menuAbout});
			this.menuHelp.Text = "&Help";
			// 
			// menuTest
			// 
			this.menuTest.Index = 0;
			this.menuTest.Text = "&Test";
			this.menuTest.Click += new System.EventHandler(this.menuTest_Click);
			// 
			// menuAbout
			// 
			this.menuAbout.Index = 1;
			this.menuAbout.Text = "&About...";
			this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
			// 
			// printDocumentRun
			// 
			this.printDocumentRun.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocumentRun_PrintPage);
			// 
			// printPreviewDialogRun
			// 
			this.printPreviewDialogRun.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialogRun.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialogRun.ClientSize = new System.Drawing.Size(792, 677);
			this.printPreviewDialogRun.Enabled = true;
			this.printPreviewDialogRun.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialogRun.Icon")));
			this.printPreviewDialogRun.Location = new System.Drawing.Point(518, 17);
			this.printPreviewDialogRun.MaximizeBox = false;
			this.printPreviewDialogRun.MinimumSize = new System.Drawing.Size(375, 250);
			this.printPreviewDialogRun.Name = "printPreviewDialogRun";
			this.printPreviewDialogRun.TransparencyKey = System.Drawing.Color.Empty;
			this.printPreviewDialogRun.Visible = false;
			// 
			// RunForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.ClientSize = new System.Drawing.Size(560, 470);
			this.Controls.Add(this.groupBoxOutput);
			this.Controls.Add(this.groupBoxInput);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenuRun;
			this.Name = "RunForm";
			this.Text = "<App.Title> - Run";
			this.Load += new System.EventHandler(this.RunForm_Load);
			this.groupBoxInput.ResumeLayout(false);
			this.groupBoxOutput.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// The Global instance is discarded, so only its constructor's effects matter; it runs
			// before RunForm reads any Global field.
			new Global();
			Application.Run(new RunForm());
		}

		private void RunForm_Load(System.Object sender, System.EventArgs e)
		{
			// The title set in InitializeComponent is replaced here with Global.title.
			this.Text = Global.title + " - Run";
			Global.programURL = @"http://downloads.example/download.html#BBallCS";
			// The date box is set to today's date again here, after the constructor's reset has
			// already done so.
			textBoxDate.Text = DateTime.Now.ToShortDateString();
		}//end RunForm_Load function

		#region buttonCheckInput actions
		private void buttonCheckInput_Click(object sender, System.EventArgs e)
		{
			CheckInput();
		}//end buttonCheckInput_Click function
		private void buttonCheckInput_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Escape on any box or button disposes the whole form, the same action as the Exit
			// menu item.
			if (e.KeyCode==Keys.Escape)
			{
				this.Dispose(true);
			}//end if
		}//end buttonCheckInput_KeyDown function
		#endregion
		#region buttonReset actions
		/// <summary>
		/// Parameterless overload so the constructor can reset without event arguments. It clears
		/// every box and output label, restores normal colours, and then calls UpdateInput so
		/// BBallCS is zeroed to match the empty boxes.
		/// </summary>
		private void buttonReset_Click()
		{
			this.textBoxGamesLeft1.Text = "";
			this.textBoxGamesLeft2.Text = "";
			this.textBoxEachOther.Text = "";
			this.textBoxAhead.Text = "";
			this.textBoxName1.Text = "";
			this.textBoxName2.Text = "";
			this.textBoxDate.Text = DateTime.Now.ToShortDateString();
			this.labelP.Text = "";
			this.labelQ.Text = "";
			this.label1oQ.Text = "";
			this.labelPoQ.Text = "";
			this.labelMNTie1.Text = "";
			this.labelMNWin1.Text = "";
			this.labelMNTie2.Text = "";
			this.labelMNWin2.Text = "";
			this.labelEachOtherError.Text = "";
			this.labelAheadError.Text = "";
			this.textBoxEachOther.ForeColor = SystemColors.ControlText;
			this.labelEachOther.ForeColor   = SystemColors.ControlText;
			this.textBoxAhead.ForeColor     = SystemColors.ControlText;
			this.labelAhead.ForeColor       = SystemColors.ControlText;
			UpdateInput();
		}//end buttonReset function
		private void buttonReset_Click(object sender, System.EventArgs e)
		{
			buttonReset_Click();
		}//end buttonReset_Click function
		private void buttonReset_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Escape)
			{
				this.Dispose(true);
			}//end if
		}//end buttonReset_KeyDown function
		#endregion
		#region buttonUpdateOutput actions
		private void buttonUpdateOutput_Click(object sender, System.EventArgs e)
		{
			UpdateOutput();
		}//end buttonUpdateOutput function
		private void buttonUpdateOutput_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Escape)
			{
				this.Dispose(true);
			}//end if
		}//end buttonUpdateOutput_KeyDown function
		#endregion
		#region menuAbout Actions
		private void menuAbout_Click(object sender, System.EventArgs e)
		{
			try
			{
				AboutForm aboutForm1 = new AboutForm();
				aboutForm1.ShowDialog();
				aboutForm1.Dispose();  
			}//end try
			catch (Exception excpt)
			{
				Console.WriteLine(excpt.Message);
			}//end catch
		}//end menuAbout_Click function
		#endregion
		#region menuExit Actions
		private void menuExit_Click(object sender, System.EventArgs e)
		{
			this.Dispose(true);
		}//end menuExit_Click function
		#endregion
		#region menuPrint Action
		private void menuPrint_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The text is captured before the dialog opens, so the printout reflects the boxes
				// as they stand now, even if the user cancels and prints later.
				stringReader = new StringReader(GetPrintText());
				printDialogRun.Document = printDocumentRun;
				// Print is called only on OK. Any exception, from the dialog or from the printer,
				// ends in the error message box below.
				if (printDialogRun.ShowDialog()==DialogResult.OK)      
				{
					printDocumentRun.Print();
				}//end if
			}//end try
			catch (Exception excpt)
			{
                string s = "\"" + excpt.Message + "\"" + "\n\nThere was a problem printing to your printer.";
				MessageBox.Show(s, Global.title,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error,
					MessageBoxDefaultButton.Button1);
			}//end catch
		
		}//end menuPrint_Click function
		private void menuPrintSetup_Click(object sender, System.EventArgs e)
		{
			// With Document set, choices made in this dialog are stored in printDocumentRun's
			// printer settings and used by later prints and previews.
			printDialogRun.Document = printDocumentRun;
			printDialogRun.ShowDialog();
		}//end menuPrintSetup_Click function
		#endregion
		#region Test menu Item click
		/// <summary>
		/// Fills the inputs with a fixed sample and computes it at once. UpdateOutput runs
		/// UpdateInput through CheckInput, so the sample is parsed the same way as typed input.
		/// </summary>
		private void menuTest_Click(object sender, System.EventArgs e)
		{
			textBoxGamesLeft1.Text = "6";
			textBoxGamesLeft2.Text = "7";
			textBoxEachOther.Text = "0";
			textBoxAhead.Text = "1.5";
			textBoxName1.Text = "Braves";
			textBoxName2.Text = "Giants";
			textBoxDate.Text = "1993-09-27";
			UpdateOutput();
		}//end menuTest_Click function
		#endregion
		#region textBoxAhead actions
		private void textBoxAhead_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Enter)
			{
				// Enter recomputes everything. UpdateOutput reparses all boxes, not only this one.
				UpdateOutput();
			}//end if
			if (e.KeyCode==Keys.Escape)
			{
				this.Dispose(true);
			}//end if
		}//end textBoxAhead_KeyDown function
		private void textBoxAhead_Leave(object sender, System.EventArgs e)
		{
			// Leaving the box reparses every field and refreshes the error markers, but does not
			// recompute the output labels.
			UpdateInput();
		}//end textBoxAhead_Leave function
		#endregion
		#region textBoxDate Actions
		private void textBoxDate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Enter)
			{
				UpdateOutput();
			}//end if
			if (e.KeyCode==Keys.Escape)
			{
				this.Dispose(true);
			}//end if
		}//end textBoxDate_KeyDown function
		private void textBoxDate_Leave(object sender, System.EventArgs e)
		{
			// Only leading and trailing spaces are removed, once typing in the box is done.
			textBoxDate.Text = textBoxDate.Text.Trim(' ');
		}//end textBoxDate_Leave function
		#endregion
		#region textBoxEachOther Actions
		private void textBoxEachOther_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Enter)
			{
				UpdateOutput();
			}//end if
			if (e.KeyCode==Keys.Escape)
			{
				this.Dispose(true);
			}//end if
		}//end textBoxEachOther_KeyDown function
		private void textBoxEachOther_Leave(object sender, System.EventArgs e)
		{
			UpdateInput();
		}//end textBoxEachOther_Leave function
		#endregion
		#region textBoxGamesLeft1 Actions
		private void textBoxGamesLeft1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Enter)
			{
				UpdateOutput();
			}//end if
			if (e.KeyCode==Keys.Escape)
			{
				this.Dispose(true);
			}//end if
		}//end textBoxGamesLeft1_KeyDown function
		private void textBoxGamesLeft1_Leave(object sender, System.EventArgs e)
		{
			UpdateInput();
		}//end textBoxGamesLeft1_Leave function
		#endregion
		#region textBoxGamesLeft2 Actions
		private void textBoxGamesLeft2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Enter)
			{
				UpdateOutput();
			}//end if
			if (e.KeyCode==Keys.Escape)
			{
				this.Dispose(true);
			}//end if
		}//end textBoxGamesLeft2_KeyDown function
		private void textBoxGamesLeft2_Leave(object sender, System.EventArgs e)
		{
			UpdateInput();
		}//end textBoxGamesLeft2_Leave function
		#endregion
		#region textBoxName1 Actions
		private void textBoxName1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Enter)
			{
				UpdateOutput();
			}//end if
			if (e.KeyCode==Keys.Escape)
			{
				this.Dispose(true);
			}//end if
		}//end textBoxName1_KeyDown function
		private void textBoxName1_Leave(object sender, System.EventArgs e)
		{
			// Only spaces are trimmed; tabs and other whitespace stay. The trimmed name is stored
			// at once for GetPrintText.
			textBoxName1.Text = textBoxName1.Text.Trim(' ');
			BBallCS.teamName1 = textBoxName1.Text;
		}//end textBoxName1_Leave function
		#endregion
		#region textBoxName2 Actions
		private void textBoxName2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Enter)
			{
				UpdateOutput();
			}//end if
			if (e.KeyCode==Keys.Escape)
			{
				this.Dispose(true);
			}//end if
		}//end textBoxName2_KeyDown function
		private void textBoxName2_Leave(object sender, System.EventArgs e)
		{
			textBoxName2.Text = textBoxName2.Text.Trim(' ');
			BBallCS.teamName2 = textBoxName2.Text;
		}//end textBoxName2_Leave function
		#endregion
		#region GetPrintText Functions
		/// <summary>
		/// Team names come from BBallCS rather than the boxes. They are current after a Leave or
		/// UpdateInput. Each line ends in "\n" so the StringReader in the PrintPage handler splits
		/// the text back into lines.
		/// </summary>
		private string GetPrintText()
		{
			return Global.name1 + "\n" + Global.name2 + "\n" + 
							Global.version + "\n" +
							Global.author + "\n" +
							Global.address + "\n\n" +
							this.textBoxDate.Text + " = Date of morning after last game" + "\n" +
							this.textBoxGamesLeft1.Text + " = Games Left to play, 1st place team (" + BBallCS.teamName1 + ")" + "\n" +
							this.textBoxGamesLeft2.Text + " = Games Left to play, 2nd place team (" + BBallCS.teamName2 + ")" + "\n" +
							this.textBoxEachOther.Text + " = Games to play each other" + "\n" +
							this.textBoxAhead.Text + " = Games 1st place team is ahead.  0, 0.5, ..." + "\n\n" +
							this.labelMNTie1.Text + " = Magic Number to tie for 1st place team" + "\n" +
							this.labelMNWin1.Text + " = Magic Number to win for 1st place team" + "\n" +
							this.labelMNTie2.Text + " = Magic Number to tie for 2nd place team" + "\n" +
							this.labelMNWin2.Text + " = Magic Number to win for 2nd place team" + "\n\n" +
							this.labelP.Text + " = P = Probability that 1st place team beats 2nd place team" + "\n" +
							this.labelQ.Text + " = Q = Probability that 2nd place team beats 1st place team" + "\n" +
							this.label1oQ.Text + " = 1 / Q, (Odds = " + this.labelPoQ.Text + " : 1)" + "\n";
		}//end GetPrintText function
		#endregion
		#region menuPrintPreview_Click function
		private void menuPrintPreview_Click(object sender, System.EventArgs e)
		{
			try
			{
				stringReader = new StringReader(GetPrintText());
				printPreviewDialogRun.Document = printDocumentRun;
				// The border style is set on each preview before the dialog opens.
				printPreviewDialogRun.FormBorderStyle = FormBorderStyle.Fixed3D;
				printPreviewDialogRun.ShowDialog(); 
			}//end try
			catch (Exception excpt)
			{
				MessageBox.Show("\"" + excpt.Message + "\"" + "\n\nThere was a problem showing the print preview.",
					Global.title, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}//end catch
		}//end menuPrintPreview_Click function
		#endregion
		#region printDocumentRun document
		private void printDocumentRun_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
		{
		    float linesPerPage = 0;
			float yPos = 0; 
			int count = 0;
			float leftMargin = ev.MarginBounds.Left;
			float topMargin = ev.MarginBounds.Top;

			String line=null;

			// Calculate the number of lines per page.
			Font printFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
			SolidBrush aBrush = new SolidBrush(Color.Black);
			linesPerPage = ev.MarginBounds.Height/printFont.GetHeight(ev.Graphics);

			// Print each line of the text.
			while (count < linesPerPage && ((line=stringReader.ReadLine()) != null))
			{
				yPos = topMargin + (count*printFont.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(line, printFont, aBrush, leftMargin,
					yPos, new StringFormat());
				count++;
			}//end while

			// If more lines exist, print another page.
			if (line != null)
				ev.HasMorePages = true;
			else
			{
				ev.HasMorePages = false;
			    // The reader is reloaded after the last page, so a print started from the preview
			    // window, or a second preview, starts again from the first line.
			    stringReader = new StringReader(GetPrintText());

			}//end if
			aBrush.Dispose();
			printFont.Dispose();
		}//end printDocumentRun_PrintPage function
		#endregion
		#region Input Checking    
		/// <summary>
		/// Rounds down to the nearest half game. "1.7" gives 2*1.7=3.4, cast to 3, halved to 1.5,
		/// and the box shows "1.5". A negative input is made positive first. Unparseable text
		/// yields 0 and a blank box.
		/// </summary>
		private void UpdateAhead()
		{
			textBoxAhead.Text = textBoxAhead.Text.Trim(' ');    
			if (Global.IsDouble(textBoxAhead.Text))
			{
				BBallCS.ahead = System.Math.Abs(Convert.ToDouble(textBoxAhead.Text));
				BBallCS.ahead2 = (long)(2*BBallCS.ahead);
				BBallCS.ahead = BBallCS.ahead2/2;
				textBoxAhead.Text = BBallCS.ahead.ToString();
			}//end if
			else
			{
				BBallCS.ahead = 0.0;
				BBallCS.ahead2 = 0.0;
				textBoxAhead.Text = "";
			}//end else
		}//end UpdateAhead function
		private void UpdateEachOther()
		{
			textBoxEachOther.Text = textBoxEachOther.Text.Trim(' ');    
			if (Global.IsInt32(textBoxEachOther.Text))
			{
				// Math.Abs turns "-2" into 2. The box is rewritten with the normalised number, so
				// leading zeros such as "03" become "3".
				BBallCS.eachOther = Math.Abs(Convert.ToInt32(textBoxEachOther.Text));
				textBoxEachOther.Text = BBallCS.eachOther.ToString();
			}//end if
			else
			{
				BBallCS.eachOther = 0;
				textBoxEachOther.Text = "";
			}//end else
		}//end UpdateEachOther function
		/// <summary>
		/// Same rule as UpdateGamesLeft2: the trimmed text is parsed only if Global.IsInt32 accepts
		/// it, stored as its absolute value, and otherwise replaced by 0 and a blank box.
		/// </summary>
		private void UpdateGamesLeft1()
		{
			textBoxGamesLeft1.Text = textBoxGamesLeft1.Text.Trim(' ');    
			if (Global.IsInt32(textBoxGamesLeft1.Text))
			{
				BBallCS.gamesLeft1 = Math.Abs(System.Int32.Parse(textBoxGamesLeft1.Text));
				textBoxGamesLeft1.Text = BBallCS.gamesLeft1.ToString();
			}//end if
			else
			{
				BBallCS.gamesLeft1 = 0;
				textBoxGamesLeft1.Text = "";
			}//end else
		}//end UpdateGamesLeft1 function
		private void UpdateGamesLeft2()
		{
			textBoxGamesLeft2.Text = textBoxGamesLeft2.Text.Trim(' ');    
			if (Global.IsInt32(textBoxGamesLeft2.Text))
			{
				BBallCS.gamesLeft2 = Math.Abs(Int32.Parse(textBoxGamesLeft2.Text));
				textBoxGamesLeft2.Text = BBallCS.gamesLeft2.ToString();
			}//end if
			else
			{
				BBallCS.gamesLeft2 = 0;
				textBoxGamesLeft2.Text = "";
			}//end else
		}//end UpdateGamesLeft2 function
		/// <summary>
		/// Shared validation step run on Reset, on leaving a numeric box, and through CheckInput
		/// before every output update. It leaves BBallCS holding the parsed inputs and the error
		/// flags.
		/// </summary>
		private void UpdateInput()
		{
			#region update input values
			UpdateGamesLeft1();
			UpdateGamesLeft2();
			UpdateAhead();
			UpdateEachOther();
			BBallCS.teamName1 = textBoxName1.Text;
			BBallCS.teamName2 = textBoxName2.Text;
			#endregion
			#region Check EachOther
			// Example: with 6 and 7 games left, entering 8 for each other sets the error, because
			// 8 exceeds 6. A value of 6 or less passes.
			if ((BBallCS.eachOther > BBallCS.gamesLeft1)||
				(BBallCS.eachOther > BBallCS.gamesLeft2))
			{
				BBallCS.eachOtherError = true;      
				labelEachOtherError.Text = "ERROR -->";
				textBoxEachOther.ForeColor = Color.Red;
				labelEachOther.ForeColor   = Color.Red;
			}//end if
			else
			{
				BBallCS.eachOtherError = false;  			
				labelEachOtherError.Text = "";
				textBoxEachOther.ForeColor = SystemColors.ControlText;
				labelEachOther.ForeColor   = SystemColors.ControlText;
			}//end else
			#endregion
			// aheadError is read only after this call, so the ahead marker shows whatever
			// ExpandCase leaves in that flag.
			BBallCS.ExpandCase();
			// Whatever ExpandCase leaves in teamName1 and teamName2 is overwritten here with the
			// current box contents.
			BBallCS.teamName1 = textBoxName1.Text;
			BBallCS.teamName2 = textBoxName2.Text;
			#region Check Ahead
			if (BBallCS.aheadError)
			{
				labelAheadError.Text = "ERROR -->";
				textBoxAhead.ForeColor = Color.Red;
				labelAhead.ForeColor   = Color.Red;
			}//end if
			else
			{
				labelAheadError.Text = "";
				textBoxAhead.ForeColor = SystemColors.ControlText;
				labelAhead.ForeColor   = SystemColors.ControlText;
			}//end else
			#endregion		
		}//end UpdateInput function
		#endregion
		#region CheckInput Function					
		private void CheckInput()
		{
			UpdateInput();
			// UpdateInput blanks invalid numbers and stores 0 in BBallCS, so writing "0" makes the
			// boxes match the values actually used.
			if (textBoxEachOther.Text=="")
			{
				textBoxEachOther.Text = "0";
			}//end if
			if (textBoxAhead.Text=="")
			{
				textBoxAhead.Text = "0";
			}//end if
			if (textBoxGamesLeft1.Text=="")
			{
				textBoxGamesLeft1.Text = "0";
			}//end if
			if (textBoxGamesLeft2.Text=="")
			{
				textBoxGamesLeft2.Text = "0";
			}//end if
		}//end CheckInput Function
		#endregion				
		private void UpdateOutput()
		{
			CheckInput();
			// ComputeProb is skipped when the each-other count is invalid. Setting pError blanks P
			// and Q, and q = 0 blanks the remaining labels below.
			if (BBallCS.eachOtherError)
			{
				BBallCS.pError = true;
				BBallCS.q = 0.0;
			}//end if
			else
			{
				BBallCS.ComputeProb();
			}//end else
			#region Update Output
			if (BBallCS.pError)
			{
				labelP.Text = "";
				labelQ.Text = "";
			}//end if
			else
			{
				//output
				labelP.Text = BBallCS.p.ToString("0.0000");
				labelQ.Text = BBallCS.q.ToString("0.0000");
				// When q is exactly zero and there is no error, the texts "One" and "Zero" replace
				// the formatted numbers.
				if (BBallCS.q==0.0)
				{
					labelP.Text = "One";
					labelQ.Text = "Zero";
				}//end if
				else
				{
					// For 0 < q < 0.00005 the four-decimal text rounds to "0.0000", for example q
					// = 0.00003, so wording replaces the misleading zero.
					if (labelQ.Text=="0.0000")
					{
						labelQ.Text = "Very Small";
						labelP.Text = "Almost 1.0000";        
					}//end if
				}//end else
			}//end else
			// Odds and magic numbers appear only when q is non-zero. This also avoids dividing by
			// zero in 1.0/q.
			if (BBallCS.q!=0.0) 
			{
				// For p 0.75 and q 0.25 the labels show 4.0000 and 3.0000. When 1/q reaches about
				// 10^10, that is q at or below about 1e-10, both show "> 10^10".
				if ((1.0/BBallCS.q)<9.9999999999999E9)
				{
					label1oQ.Text = (1.0/BBallCS.q).ToString("0.0000");
					labelPoQ.Text = (BBallCS.p/BBallCS.q).ToString("0.0000");
				}//end if
				else
				{
					label1oQ.Text = "> 10^10";
					labelPoQ.Text = "> 10^10";
				}//end else	
				labelMNTie1.Text = BBallCS.magicNTie1.ToString();
				labelMNWin1.Text = BBallCS.magicNWin1.ToString();
				labelMNTie2.Text = BBallCS.magicNTie2.ToString();
				labelMNWin2.Text = BBallCS.magicNWin2.ToString();
			}//end if
			else
			{
				label1oQ.Text = "";
				labelPoQ.Text = "";
				labelMNTie1.Text = "";
				labelMNWin1.Text = "";
				labelMNTie2.Text = "";
				labelMNWin2.Text = "";
			}//end else
			#endregion
		}//end UpdateOutput function
	}//end RunForm class
}//end MyNamespace
