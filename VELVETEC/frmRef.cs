using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VELVETEC
{
	/// <summary>
	/// Fenêtre de base des éditeurs de réseau : liste des objets à gauche, propriétés de l'objet choisi à droite
	/// (pnlParam), bouton Fermer en bas.
	/// </summary>
	public class frmRef : System.Windows.Forms.Form
	{
		/// <summary>
		/// Etiquette des éléments de lstObjs : texte affiché et ID de l'objet en base.
		/// </summary>
		public struct TAGOBJ
		{
			public string strZone;
			public int ID;
			public TAGOBJ(string strZone, int ID)
			{
				this.strZone = strZone;
				this.ID = ID;
			}
		}

		protected System.Windows.Forms.ImageList imageLstObjs;
		protected System.Windows.Forms.Panel panel1;
		protected System.Windows.Forms.ListView lstObjs;
		protected System.Windows.Forms.Panel panel;
		protected System.Windows.Forms.Button btnFermer;
		protected System.Windows.Forms.Label lblInfos;
		protected System.Windows.Forms.Panel pnlParam;
		private System.Windows.Forms.ContextMenu cntMenuRef;

		protected OleDbConnection ConnectDB;
		protected string IDRESEAU, IDSITE, IDCLIENT;
		protected DataSet DS;
		protected int Preced_Index = 0;
		protected bool Preced_Index_Valide = false;

		public frmRef()
		{
			imageLstObjs = new ImageList();
			panel1 = new Panel();
			lstObjs = new ListView();
			panel = new Panel();
			btnFermer = new Button();
			lblInfos = new Label();
			pnlParam = new Panel();

			lstObjs.Dock = DockStyle.Fill;
			lstObjs.SmallImageList = imageLstObjs;
			lstObjs.HideSelection = false;
			panel1.Dock = DockStyle.Left;
			panel1.Width = 200;
			panel1.Controls.Add(lstObjs);

			btnFermer.Text = frmMain.LocRM.GetString("txtmnuClose");
			btnFermer.Click += new EventHandler(btnFermer_Click);
			panel.Dock = DockStyle.Bottom;
			panel.Height = 40;
			panel.Controls.Add(btnFermer);
			panel.Controls.Add(lblInfos);

			pnlParam.Dock = DockStyle.Fill;
			pnlParam.Visible = false;

			// Suppression par menu contextuel, réservée à l'installateur
			cntMenuRef = new ContextMenu();
			cntMenuRef.MenuItems.Add(frmMain.LocRM.GetString("txtmnuSup"), new EventHandler(mnuSupprimer_Click));
			if (frmMain.IsInstallateur)
				lstObjs.ContextMenu = cntMenuRef;

			Controls.Add(pnlParam);
			Controls.Add(panel1);
			Controls.Add(panel);
		}

		protected virtual void Refresh_Liste()
		{
		}

		protected virtual void MAJ_RES_LOC()
		{
		}

		/// <summary>
		/// Recopie l'écran dans l'objet affiché et l'enregistre.
		/// </summary>
		protected virtual void IHM_CLASS()
		{
		}

		protected virtual void Affiche_infos_Objs(int ID)
		{
		}

		protected virtual void mnuSupprimer_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Enregistre l'objet affiché, marque l'élément choisi (ou le premier) et affiche ses propriétés.
		/// </summary>
		protected virtual void lstObjs_Click(object sender, System.EventArgs e)
		{
			if (lstObjs.Items.Count == 0)
				return;
			if (Preced_Index_Valide)
				IHM_CLASS();
			try
			{
				lstObjs.Items[Preced_Index].ImageIndex = 0;
			}
			catch {}
			Preced_Index = lstObjs.SelectedItems.Count != 0 ? lstObjs.SelectedIndices[0] : 0;
			lstObjs.Items[Preced_Index].ImageIndex = 1;
			Preced_Index_Valide = true;
			int ID = ((TAGOBJ)lstObjs.Items[Preced_Index].Tag).ID;
			pnlParam.Tag = ID;
			Affiche_infos_Objs(ID);
			pnlParam.Visible = true;
		}

		private void btnFermer_Click(object sender, System.EventArgs e)
		{
			IHM_CLASS();
			Close();
		}
	}
}
