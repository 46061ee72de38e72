using System.Data.OleDb;
using FU_COM;

namespace LORDATOR
{
	public struct TIMING
	{
		public byte[] NB_FAISCEAU_MAX_PAR_TIMESLOT;
		public byte Nb_TimeSlot;
		public int NbTimeSlotParSynchro;
		public double[] TpsEntreTimeSlot; 
		public double TpsSynchroCan;
		public double Resolution;
		public int BASE;
		public int[] ProgTpsEnbtreTimeSlot;

    // || Methode permettant de calculer le timing d'un réseau ||
    // || Paramètres: 
    //   ConnectDB: connecion à la base de données
    //   Site: Name Prime du site
    //   Reseau: Name Prime du réseau
    //   Client: Name Prime du client
    public void CALCUL(OleDbConnection ConnectDB, string Site, string Reseau, string Client)
    {
      // RECUP_RECORD reads row 0 of the result, so it throws if the network row does not exist.
      RESEAU R = new RESEAU(ConnectDB, Site, Reseau, Client);
      R.RECUP_RECORD();
      
			ProgTpsEnbtreTimeSlot = new int[4];
      NB_FAISCEAU_MAX_PAR_TIMESLOT = new byte[4];
      TpsEntreTimeSlot = new double[4];
      
			BARRIERE B = new BARRIERE(ConnectDB, Site, Reseau, Client);

			// s'il n'ya pas de barrière dans le réseau inutile de calculer le timing
      if (B.Liste_Obj_In_DB().Tables["BARRIERES"].Rows.Count != 0)
      {
        NB_FAISCEAU_MAX_PAR_TIMESLOT = FCT_TRAME.MAX_FAISCEAU_PAR_TIMESLOT(ConnectDB,Site, Reseau, Client);                                                             
        Nb_TimeSlot = FCT_TRAME.NB_TIME_SLOT(NB_FAISCEAU_MAX_PAR_TIMESLOT);
        NbTimeSlotParSynchro = FCT_TRAME.NB_TIMESLOT_PAR_SYNCHRO(FCT_TRAME.MAX_FAISCEAU_PAR_TIMESLOT(ConnectDB,Site, Reseau, Client ));
				BASE = R.CALCUL_TPS_E_TS;
        // The loop body always runs at least once, so BASE ends 200 past the value that gave the
        // final timing.
        do
        {
          TpsEntreTimeSlot = FCT_TRAME.TPS_ENTRE_TIME_SLOT(FCT_TRAME.MAX_FAISCEAU_PAR_TIMESLOT(ConnectDB,Site, Reseau, Client), BASE );
				  TpsSynchroCan = FCT_TRAME.TPS_SYNCHRO(19 , NB_FAISCEAU_MAX_PAR_TIMESLOT,NbTimeSlotParSynchro,  TpsEntreTimeSlot);
          Resolution = FCT_TRAME.RESOLUTION_MOYENNE(NbTimeSlotParSynchro,TpsSynchroCan)*1000;
          // Example: starting at 750, if resolution first reaches 2 ms at 950, the loop exits with
          // BASE at 1150.
          BASE += 200;
        }
        while (Resolution < 2); // On incrémente la base du temps entre timeslot jusqu'a obtenir une résolution voulue de 2 ms

        ProgTpsEnbtreTimeSlot = FCT_TRAME.PROG_TPS_ENTRE_TIME_SLOT(TpsEntreTimeSlot);
      }


    }



		
	}



}
