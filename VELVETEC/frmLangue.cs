/*
 * Lets the user pick the interface language from the files matching MIRADOR*.xml in the Langues
 * folder under the start directory, and saves that choice. For each file the constructor loads an
 * XMLLangue to read its LANGUE display name, and it picks a flag image by file name. On OK the
 * chosen file becomes frmMain.LocRM, and its name is stored in frmMain.PS and written to
 * ParamSoft.cfg. Closing the window any other way goes through the same OK handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.IO.IsolatedStorage;
using System.Reflection;

namespace VELVETEC
{
	/// <summary>
	/// Description résumée de frmLangue.
	/// </summary>
	public class frmLangue : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView lstLangue;
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private XMLLangue RM;
		private System.Reflection.Assembly ass;
		private System.Windows.Forms.ImageList imFlag;
		private System.Windows.Forms.Button btnOk;

		public frmLangue()
		{
			//
			// Requis pour la prise en charge du concepteur Windows Form
			//
			InitializeComponent();

			// Lister les langues dispos
			string[] fileDir=Directory.GetFiles(Application.StartupPath+"\\Langues","MIRADOR*.xml");
			FileInfo fi;
			ListViewItem item;
			for(int i=0;i<fileDir.Length;i++)
			{
				item=new ListViewItem();
				fi=new FileInfo(fileDir[i]);
				// Removes the four-character extension, so "MIRADOR.fr.xml" gives the tag
				// "MIRADOR.fr", which the switch below and btnOk_Click both rely on.
				item.Tag=fi.Name.Substring(0,fi.Name.Length-4);

				// Charger les resources XML
				RM=new XMLLangue(Application.StartupPath+"\\Langues\\"+(string)item.Tag+".xml");
				item.Text=RM.GetString("LANGUE");

				// Selectionner le bon drapeau
				switch((string)item.Tag)
				{
					case "MIRADOR.fr":
					item.ImageIndex=0;
					break;
					case "MIRADOR.en":
					item.ImageIndex=1;
					break;
					case "MIRADOR.sp":
					item.ImageIndex=2;
					break;
					case "MIRADOR.it":
					item.ImageIndex=3;
					break;
					case "MIRADOR.de":
					item.ImageIndex=4;
					break;
					// Any file name not listed here gets image index 5, so the image list must
					// hold at least six images.
					default: // Drapeau par defaut, si on ajoute un xml de langue sans ajouter le drapeau.
					item.ImageIndex=5;
					break;
				}
				lstLangue.Items.Add(item);
			}

			// Selection de l'item par defaut
			if(lstLangue.Items.Count>0)
			{
				// The list sorts by display text, so this selects the alphabetically first
				// language, not the first file found.
				lstLangue.Items[0].Selected=true;
			}
			else
			{
				MessageBox.Show(this,"No language resources found !!!","Language",MessageBoxButtons.OK,MessageBoxIcon.Error);
				DialogResult=DialogResult.Abort;
				Close();
			}
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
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

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmLangue));
			this.lstLangue = new System.Windows.Forms.ListView();
			this.imFlag = new System.Windows.Forms.ImageList(this.components);
			this.btnOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lstLangue
			// 
			this.lstLangue.LargeImageList = this.imFlag;
			this.lstLangue.Location = new System.Drawing.Point(8, 8);
			this.lstLangue.Name = "lstLangue";
			this.lstLangue.Size = new System.Drawing.Size(128, 88);
			this.lstLangue.SmallImageList = this.imFlag;
			this.lstLangue.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.lstLangue.TabIndex = 0;
			this.lstLangue.View = System.Windows.Forms.View.SmallIcon;
			// 
			// imFlag
			// 
			this.imFlag.ImageSize = new System.Drawing.Size(16, 16);
			this.imFlag.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imFlag.ImageStream")));
			this.imFlag.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// btnOk
			// 
			this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
			this.btnOk.Location = new System.Drawing.Point(40, 104);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(60, 25);
			this.btnOk.TabIndex = 14;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// frmLangue
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(144, 134);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lstLangue);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLangue";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Language";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmLangue_Closing);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if(lstLangue.SelectedItems.Count>0)
			{
				frmMain.LocRM=new XMLLangue(Application.StartupPath+"\\Langues\\"+(string)lstLangue.SelectedItems[0].Tag+".xml");
				frmMain.PS.Langue.Langue=(string)lstLangue.SelectedItems[0].Tag;
				// A return value of 1 is treated as a failed save; the message comes from the
				// newly loaded language, and the dialog still closes with OK.
				if (frmMain.PS.SVG_Param(Application.StartupPath+"\\ParamSoft.cfg",frmMain.PS)==1)
				{
					MessageBox.Show(this,frmMain.LocRM.GetString("txtConfPCErrSVG"));
				}
				DialogResult=DialogResult.OK;
				Close();
			}
		}

		private void frmLangue_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Any close that is not already OK, such as the title-bar button, applies the current
			// selection; with nothing selected, btnOk_Click changes nothing.
			if(DialogResult!=DialogResult.OK)
				btnOk_Click(null,null);
		}
	}
}
