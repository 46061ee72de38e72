using System.Data;
using System.Data.OleDb;
using LORDATOR;


namespace VELVETEC
{
    public partial class frmReport
    {
        /// <summary>
        /// Methode pour remplir le dataset du rapport de configuration du réseau (utilisée dans un thread du Form)
        /// </summary>
        private void Fill_DataSet()
        {
            dataconf = new VELVETEC.Reports.DataConf();
            Conf = new VELVETEC.Reports.Config();

            const string SCOPE = " WHERE IDSITE=? AND IDRESEAU=? AND IDCLIENT=?";

            Remplir(dataconf.RESEAUX, "SELECT * FROM RESEAUX WHERE IDSITE=? AND ID=? AND IDCLIENT=?", site, Reseau, Client);
            Remplir(dataconf.SITES, "SELECT * FROM SITES WHERE IDSITE=? AND IDCLIENT=?", site, Client);
            Remplir(dataconf.CARTES_SYNTHESE, "SELECT * FROM CARTES_SYNTHESE" + SCOPE, site, Reseau, Client);
            Remplir(dataconf.ALARMES_CARTES_AUXILAIRES, "SELECT * FROM ALARMES_CARTES_AUXILAIRES" + SCOPE, site, Reseau, Client);
            Remplir(dataconf.ALARMES_CARTES_EMISSION, "SELECT * FROM ALARMES_CARTES_EMISSION" + SCOPE, site, Reseau, Client);
            Remplir(dataconf.ALARMES_CARTES_RECEPTION, "SELECT * FROM ALARMES_CARTES_RECEPTION" + SCOPE, site, Reseau, Client);
            Remplir(dataconf.ALARMES_CARTES_SYNTHESE, "SELECT * FROM ALARMES_CARTES_SYNTHESE" + SCOPE, site, Reseau, Client);
            // Les alarmes des zones sont celles des barrières (table ALARMES_BARRIERES de la base).
            Remplir(dataconf.ALARMES_ZONES, "SELECT * FROM ALARMES_BARRIERES" + SCOPE, site, Reseau, Client);

            // ZONEBAR : pour chaque zone, sa barrière A (IDB1) puis sa barrière B (IDB2, 0 si la zone n'en a pas).
            DataTable ZONES = new ZONE(ConnectDB, site, Reseau, Client).Liste_Obj_In_DB().Tables["ZONES"];
            DataTable BARRIERES = new BARRIERE(ConnectDB, site, Reseau, Client).Liste_Obj_In_DB().Tables["BARRIERES"];
            foreach (DataRow Zone in ZONES.Select("", "ID ASC"))
            {
                for (int i = 1; i <= 2; i++)
                {
                    int IDB = (int)Zone["IDB" + i];
                    DataRow[] Bar = BARRIERES.Select("ID=" + IDB);
                    if ((i == 1 || IDB != 0) && Bar.Length != 0)
                        dataconf.ZONEBAR.Rows.Add(new object[] { Zone["ID"], i == 1 ? "A" : "B", IDB, Bar[0]["LIBELLE"],
                            Bar[0]["ID_CARTE_EMISSION"], Bar[0]["GROUPE_CARTE_EMISSION"], Bar[0]["ID_CARTE_RECEPTION"], Bar[0]["GROUPE_CARTE_RECEPTION"], Bar[0]["NB_FAISCEAUX"] });
                }
            }

            this.Conf.SetDataSource(dataconf);

            // Fermer Attente débloque ShowDialog dans le constructeur : ce doit rester la dernière étape.
            Attente.BeginInvoke(new System.Windows.Forms.MethodInvoker(Attente.Close));
        }

        /// <summary>
        /// Remplit une table du rapport ; OleDb lie les paramètres par position, dans l'ordre des ? de la requête.
        /// </summary>
        private void Remplir(DataTable Table, string SQL, params string[] Valeurs)
        {
            OleDbDataAdapter DA = new OleDbDataAdapter(SQL, ConnectDB);
            foreach (string Valeur in Valeurs)
                DA.SelectCommand.Parameters.AddWithValue("?", Valeur ?? "");
            DA.Fill(Table);
        }
    }
}
