/*
 * Builds a list of the network's emission, reception and auxiliary summary boards, each with an
 * address worked out from its ID, and lets the user choose the order in which they are addressed.
 * The constructor fills the table T from three LORDATOR list queries, renames its columns to
 * localized text and binds it to the grid. The address button sorts the rows by order and rejects
 * repeated orders. It then queues every address into a COM_RS232 object and shows that object as a
 * dialog while the direct RS232 link on frmMain is open.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using LORDATOR;

namespace VELVETEC.ConfigProjet
{
	/// <summary>
	/// Effectue l'adressage du réseau de Mirador
	/// </summary>
	public class frmAdressageReseau : VELVETEC.ConfigProjet.frmRefPropriete
	{
		/// <summary>
		/// Grid showing one row per board; the Ordre column is the only editable one, and rows are
		/// sent in ascending Ordre.
		/// </summary>
		private System.Windows.Forms.DataGrid dataGrid1;
		/// <summary>
		/// Holds one row per board: Colonne, Type, Adresse (short) and Ordre (long, default 0). The
		/// constructor renames its columns, so btnOk_Click reads values by position rather than by
		/// name.
		/// </summary>
		private System.Data.DataTable T;
		private System.Data.DataColumn dtColonne;
		private System.Data.DataColumn dtType;
		private System.Data.DataColumn dtAdresse;
		private System.Data.DataColumn dtOrdre;
		private System.Windows.Forms.DataGridTableStyle dtgMain;
		private System.Windows.Forms.DataGridTextBoxColumn dtcType;
		private System.Windows.Forms.DataGridTextBoxColumn dtcAdresse;
		private System.Windows.Forms.DataGridTextBoxColumn dtcOrdre;
        private dsAdressageReseau ds;
		private System.Windows.Forms.DataGridTextBoxColumn dtcColonne;

		private frmMain m_Main;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run first because it creates T and the columns that the loops
		/// below fill.
		/// </summary>
		public frmAdressageReseau(OleDbConnection ConnectDB, string Reseau, string Site, string Client, frmMain Main) : base()
		{
			InitializeComponent();
			m_Main = Main;

			//------------//
			Text = frmMain.LocRM.GetString("txtfrmAdressageReseau");
			btnOk.Text = frmMain.LocRM.GetString("txtAdressage");
			btnAnnuler.Text = frmMain.LocRM.GetString("txtAnnuler");

			//Boucle sur les lignes de la carte émission
			LORDATOR.CARTE_EMISSION CEM = new LORDATOR.CARTE_EMISSION(ConnectDB, Site, Reseau, Client);
			DataSet MonDataSet = null;
			DataRow MaLigne = null;
			MonDataSet = CEM.Liste_Obj_In_DB();
			// Only the first table of the returned set is read. Each row needs an int ID and an
			// IDColonne.
			foreach(DataRow Row in MonDataSet.Tables[0].Rows)
			{
				MaLigne = T.NewRow();
				MaLigne["Colonne"] = Row["IDColonne"];
				MaLigne["Type"] = frmMain.LocRM.GetString("txtEmission");
				// Emission boards get address ID*2+400, e.g. ID 3 gives 406; stored in a short
				// column, so the value must fit in a short.
				MaLigne["Adresse"] = (int)Row["ID"] * 2 + 400;
				MaLigne["Ordre"] = 0;
				T.Rows.Add(MaLigne);
			}

			//Boucle sur les lignes de la carte réception
			LORDATOR.CARTE_RECEPTION CRE = new LORDATOR.CARTE_RECEPTION(ConnectDB, Site, Reseau, Client);
			MonDataSet = CRE.Liste_Obj_In_DB();
			foreach(DataRow Row in MonDataSet.Tables[0].Rows)
			{
				MaLigne = T.NewRow();
				MaLigne["Colonne"] = Row["IDColonne"];
				MaLigne["Type"] = frmMain.LocRM.GetString("txtReception");
				// Reception boards get ID*2+600, e.g. ID 3 gives 606.
				MaLigne["Adresse"] = (int)Row["ID"] * 2 + 600;
				MaLigne["Ordre"] = 0;
				T.Rows.Add(MaLigne);
			}

			//Boucle sur les lignes de la carte synthèse
			LORDATOR.CARTE_SYNTHESE CSY = new LORDATOR.CARTE_SYNTHESE(ConnectDB, Site, Reseau, Client);
			MonDataSet = CSY.Liste_Obj_In_DB();
			foreach(DataRow Row in MonDataSet.Tables[0].Rows)
			{
				// Summary board with ID 0 is left out of the list; only auxiliary ones are
				// addressed.
				if((int)Row["ID"] != 0)
				{
					MaLigne = T.NewRow();
					// Summary boards are stored with Colonne 0 rather than a column from the
					// database.
					MaLigne["Colonne"] = 0;
					MaLigne["Type"] = frmMain.LocRM.GetString("SYNTHESE_AUX");
					// Auxiliary summary boards get ID*2+300, e.g. ID 2 gives 304.
					MaLigne["Adresse"] = (int)Row["ID"] * 2 + 300;
					MaLigne["Ordre"] = 0;
					T.Rows.Add(MaLigne);
				}
			}

			//Renommage des noms de colonnes
			dtColonne.ColumnName=frmMain.LocRM.GetString("txtColonne");
			dtType.ColumnName=frmMain.LocRM.GetString("txtTypeCarteAdressage");
			dtAdresse.ColumnName=frmMain.LocRM.GetString("txtAdresseAdressage");
			dtOrdre.ColumnName=frmMain.LocRM.GetString("txtOrdreAdressage");

			dataGrid1.DataSource = T;
			// New rows and deletions are blocked, so the grid only ever holds the boards loaded
			// above.
			T.DefaultView.AllowNew = false;
			T.DefaultView.AllowDelete = false;
		}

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
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAdressageReseau));
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.T = new System.Data.DataTable();
            this.dtColonne = new System.Data.DataColumn();
            this.dtType = new System.Data.DataColumn();
            this.dtAdresse = new System.Data.DataColumn();
            this.dtOrdre = new System.Data.DataColumn();
            this.dtgMain = new System.Windows.Forms.DataGridTableStyle();
            this.dtcColonne = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dtcType = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dtcAdresse = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dtcOrdre = new System.Windows.Forms.DataGridTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(8, 368);
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "Adresser";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnAnnuler
            // 
            this.btnAnnuler.Location = new System.Drawing.Point(264, 368);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.Text = "Annuler";
            this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
            // 
            // dataGrid1
            // 
            this.dataGrid1.AlternatingBackColor = System.Drawing.Color.Lavender;
            this.dataGrid1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGrid1.BackgroundColor = System.Drawing.Color.LightGray;
            this.dataGrid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid1.CaptionBackColor = System.Drawing.Color.LightSteelBlue;
            this.dataGrid1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.dataGrid1.CaptionForeColor = System.Drawing.Color.MidnightBlue;
            this.dataGrid1.DataMember = "";
            this.dataGrid1.DataSource = this.T;
            this.dataGrid1.FlatMode = true;
            this.dataGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.dataGrid1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.dataGrid1.GridLineColor = System.Drawing.Color.Gainsboro;
            this.dataGrid1.GridLineStyle = System.Windows.Forms.DataGridLineStyle.None;
            this.dataGrid1.HeaderBackColor = System.Drawing.Color.MidnightBlue;
            this.dataGrid1.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.dataGrid1.HeaderForeColor = System.Drawing.Color.WhiteSmoke;
            this.dataGrid1.LinkColor = System.Drawing.Color.Teal;
            this.dataGrid1.Location = new System.Drawing.Point(8, 8);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.ParentRowsBackColor = System.Drawing.Color.Gainsboro;
            this.dataGrid1.ParentRowsForeColor = System.Drawing.Color.MidnightBlue;
            this.dataGrid1.SelectionBackColor = System.Drawing.Color.CadetBlue;
            this.dataGrid1.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            this.dataGrid1.Size = new System.Drawing.Size(336, 352);
            this.dataGrid1.TabIndex = 0;
            this.dataGrid1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dtgMain});
            // 
            // T
            // 
            this.T.Columns.AddRange(new System.Data.DataColumn[] {
            this.dtColonne,
            this.dtType,
            this.dtAdresse,
            this.dtOrdre});
            this.T.TableName = "T";
            // 
            // dtColonne
            // 
            this.dtColonne.Caption = "Colonne";
            this.dtColonne.ColumnName = "Colonne";
            this.dtColonne.ReadOnly = true;
            // 
            // dtType
            // 
            this.dtType.Caption = "Type";
            this.dtType.ColumnName = "Type";
            this.dtType.ReadOnly = true;
            // 
            // dtAdresse
            // 
            this.dtAdresse.Caption = "Adresse";
            this.dtAdresse.ColumnName = "Adresse";
            this.dtAdresse.DataType = typeof(short);
            this.dtAdresse.ReadOnly = true;
            // 
            // dtOrdre
            // 
            this.dtOrdre.Caption = "Ordre";
            this.dtOrdre.ColumnName = "Ordre";
            this.dtOrdre.DataType = typeof(long);
            this.dtOrdre.DefaultValue = ((long)(0));
            // 
            // dtgMain
            // 
            this.dtgMain.DataGrid = this.dataGrid1;
            this.dtgMain.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dtcColonne,
            this.dtcType,
            this.dtcAdresse,
            this.dtcOrdre});
            this.dtgMain.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dtgMain.MappingName = "";
            // 
            // dtcColonne
            // 
            this.dtcColonne.Format = "";
            this.dtcColonne.FormatInfo = null;
            this.dtcColonne.HeaderText = "Colonne";
            this.dtcColonne.MappingName = "IDColonne";
            this.dtcColonne.Width = 75;
            // 
            // dtcType
            // 
            this.dtcType.Format = "";
            this.dtcType.FormatInfo = null;
            this.dtcType.HeaderText = "Type carte";
            this.dtcType.MappingName = "Type";
            this.dtcType.Width = 75;
            // 
            // dtcAdresse
            // 
            this.dtcAdresse.Format = "";
            this.dtcAdresse.FormatInfo = null;
            this.dtcAdresse.HeaderText = "Adresse";
            this.dtcAdresse.MappingName = "Adresse";
            this.dtcAdresse.Width = 75;
            // 
            // dtcOrdre
            // 
            this.dtcOrdre.Format = "";
            this.dtcOrdre.FormatInfo = null;
            this.dtcOrdre.HeaderText = "Ordre";
            this.dtcOrdre.MappingName = "Ordre";
            this.dtcOrdre.Width = 75;
            // 
            // frmAdressageReseau
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(350, 396);
            this.Controls.Add(this.dataGrid1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAdressageReseau";
            this.Text = "frmAdressageReseau";
            this.Controls.SetChildIndex(this.dataGrid1, 0);
            this.Controls.SetChildIndex(this.btnAnnuler, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T)).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Closes the form without sending anything over the link.
        /// </summary>
        private void btnAnnuler_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Sort uses the localized column name set in the constructor. Equal orders are then
				// neighbours: one repeated (the default 0 left on several rows included) goes to the
				// catch below before anything is sent.
				DataRow[] Res = T.Select("", "[" + frmMain.LocRM.GetString("txtOrdreAdressage") + "] ASC");
				// Res[i][3] is Ordre by position. Because Res is sorted, comparing neighbours
				// finds every repeat: orders 0, 1, 1 throw at i = 2.
				for (int i = 1; i < Res.Length; i++)
					if (Res[i][3].Equals(Res[i - 1][3]))
						throw new ConstraintException();
				COM_RS232 Com = new COM_RS232();
				foreach(DataRow Row in Res)
				{
					// Column 2 is Adresse, held as short, so it is unboxed as short before
					// widening to int.
					Com.ColPaquetTrames.Enqueue((int)(short)Row[2]);
				}
				// The direct link is opened only after the queue is filled; any exception in this
				// block is reported as a non-unique order.
				frmMain.Connexion_RS232.ConnectionDirect();
				// The finally block disposes Com and closes the direct link even if addressing or
				// the dialog throws. The exception then still reaches the outer catch.
				try
				{
					Com.AdressageReseau();
					Com.ShowDialog();
				}
				finally
				{
					Com.Dispose();
					frmMain.Connexion_RS232.CloseConnectionDirect();
				}
				Com=null;
				// The form closes only after a run that raised no exception; after an error it
				// stays open so the orders can be edited.
				this.Close();
			}
			catch
			{
				MessageBox.Show(frmMain.LocRM.GetString("txtMessageOrdreUniqueAdressage"));
			}
		}
	}
}
