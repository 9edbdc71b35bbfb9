using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace GarriNor
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator fileToolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem printBingoCardsGroupToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem printCallListGroupToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator fileToolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem premadeBingoCardsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage optionsTabPage;
		private System.Windows.Forms.GroupBox rowsColumnsGroupBox;
		private System.Windows.Forms.GroupBox headingGroupBox;
		private System.Windows.Forms.TextBox headingTextBox;
		private System.Windows.Forms.Panel freeSpacePanel;
		private System.Windows.Forms.ListView freeSpaceListView;
		private System.Windows.Forms.ToolStrip freeSpaceToolStrip;
		private System.Windows.Forms.GroupBox printingGroupBox;
		private System.Windows.Forms.CheckBox headingCheckBox;
		private System.Windows.Forms.ComboBox bingoCardsPerPageComboBox;
		private System.Windows.Forms.Label bingoCardsPerPageLabel;
		private System.Windows.Forms.Label numberOfBingoCardsLabel;
		private System.Windows.Forms.NumericUpDown numberOfBingoCardsNumericUpDown;
		private System.Windows.Forms.ComboBox rowsColumnsComboBox;
		private System.Windows.Forms.GroupBox freeSpaceGroupBox;
		private System.Windows.Forms.TabPage callListTabPage;
		private System.Windows.Forms.Panel callListPanel;
		private System.Windows.Forms.ListView callListListView;
		private System.Windows.Forms.ToolStrip callListToolStrip;
		private System.Windows.Forms.ToolStripButton newToolStripButton;
		private System.Windows.Forms.ToolStripButton openToolStripButton;
		private System.Windows.Forms.ToolStripButton saveToolStripButton;
		private System.Windows.Forms.ToolStripButton saveAsToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton addCallListToolStripButton;
		private System.Windows.Forms.ToolStripButton editCallListToolStripButton;
		private System.Windows.Forms.ToolStripButton editFreeSpaceToolStripButton;
		private System.Windows.Forms.ToolStripButton deleteCallListToolStripButton;
		private System.Windows.Forms.ImageList freeSpaceLargeImageList;
		private System.Windows.Forms.ToolStripComboBox callListToolStripComboBox;
		private System.Windows.Forms.ToolStripComboBox freeSpaceToolStripComboBox;
		private System.Windows.Forms.ToolStripSeparator callListToolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator freeSpaceToolStripSeparator;
		private System.Windows.Forms.ImageList callListItemLargeImageList;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.GroupBox previewGroupBox;
		private System.Windows.Forms.Panel previewPanel;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.PrintPreviewDialog printBingoCardsPreviewDialog;
		private System.Windows.Forms.PageSetupDialog printBingoCardsPageSetupDialog;
		private System.Windows.Forms.PrintDialog printBingoCardsDialog;
		private System.Drawing.Printing.PrintDocument printBingoCardsDocument;
		private System.Windows.Forms.ToolStripMenuItem printBingoCardsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem previewBingoCardsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pageSetupBingoCardsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pageSetupCallListToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem previewCallListToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem printCallListToolStripMenuItem;
		private System.Windows.Forms.PrintPreviewDialog printCallListPreviewDialog;
		private System.Windows.Forms.PageSetupDialog printCallListPageSetupDialog;
		private System.Windows.Forms.PrintDialog printCallListDialog;
		private System.Drawing.Printing.PrintDocument printCallListDocument;
		private System.Windows.Forms.ToolStripDropDownButton printBingoCardsGroupToolStripDropDownButton;
		private System.Windows.Forms.ToolStripDropDownButton printCallListGroupToolStripDropDownButton;
		private System.Windows.Forms.ToolStripMenuItem pageSetupBingoCardsToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem previewBingoCardsToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem printBingoCardsToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem pageSetupCallListToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem previewCallListToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem printCallListToolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.GroupBox fontGroupBox;
		private System.Windows.Forms.ComboBox fontComboBox;
		private System.Windows.Forms.ToolStripMenuItem onlineHelpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem purchaseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem licenseKeyToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator helpToolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem listOfPremadeBingoCardsToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton listOfPremadeBingoCardsToolStripButton;
		private System.Windows.Forms.ToolStripButton onlineHelpToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem refreshPreviewToolStripMenuItem;
		private System.ComponentModel.BackgroundWorker checkLicenseDriveAndActivationOnlineBackgroundWorker;
		private System.Windows.Forms.ToolStripButton quickAddCallListToolStripButton;
		private System.Windows.Forms.ToolStripSeparator callListToolStripSeparator2;
		public System.Windows.Forms.CheckBox automaticRefreshCheckBox;
		private IBCF ibcObj = new IBCF();
		private IBCS securityObj = new IBCS();
		private Image previewBingoCard;
		public bool saveCondition = false;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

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
	}
}
