/*
 * Edits zone and barrier settings: it lists each zone as one or two barrier entries, copies the
 * edited controls back into the current BARRIERE record and saves it when the selection moves, and
 * sends or reads configurations over the RS232 link. Both transfer buttons share one sequence: a
 * worker thread fills Com_RS232's outgoing queue while the frmAttente dialog is shown modally,
 * then closes it so the click handler can call Charge or Remonte and show the transfer dialog.
 * While a link is open, TrameRX turns received frames into beam levels on the barrier drawing and,
 * in automatic mode, moves the list selection to the barrier that sent the frame. Bar, IND_BAR and
 * the Preced_Index fields are the state shared by the list, the editor and the transfers.
 */
namespace VELVETEC
{
    using LORDATOR;
    using Barrieres;
    using OwnerBoxes;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Threading;
    using System.Windows.Forms;

    public partial class frmZones : frmRef
    {
        /// <summary>
        /// Saves the on-screen values into Bar first, so the frames PREPARE_CHARGE builds from Bar
        /// carry what the user sees. The transfer only goes ahead when VERIF_INTEGRITE returns 0.
        /// </summary>
        private void btnChargeparam_Click(object sender, EventArgs e)
        {
            this.IHM_CLASS_BARRIERE();
            if (this.MainSite.VERIF_INTEGRITE(this) == 0)
            {
                // Com_RS232 must exist before the worker starts, because PREPARE_CHARGE enqueues
                // onto its ColPaquetTrames.
                this.Com_RS232 = new VELVETEC.COM_RS232();
                // The worker spins until Attente is assigned just below, then queues both
                // configurations and posts a Close; ShowDialog blocks here until that Close runs.
                new Thread(new ThreadStart(this.PREPARE_CHARGE)).Start();
                this.Attente = new VELVETEC.frmAttente(frmMain.LocRM.GetString("txtWaitBeforeTransferts"));
                this.Attente.ShowDialog(this);
                this.Attente.Dispose();
                this.Attente = null;
                // Both configuration packets are queued by now, so Charge has them to send; the
                // transfer dialog is then shown modally and released.
                this.Com_RS232.Charge();
                this.Com_RS232.ShowDialog();
                this.Com_RS232.Dispose();
                this.Com_RS232 = null;
            }
        }

        /// <summary>
        /// Reads both boards' parameters back into Bar. Unlike the write button, no save of the
        /// editor and no integrity check come first; the same queue preparation runs before
        /// Remonte.
        /// </summary>
        private void btnLectureParam_Click(object sender, EventArgs e)
        {
            this.Com_RS232 = new VELVETEC.COM_RS232();
            new Thread(new ThreadStart(this.PREPARE_CHARGE)).Start();
            this.Attente = new VELVETEC.frmAttente(frmMain.LocRM.GetString("txtWaitBeforeTransferts"));
            this.Attente.ShowDialog(this);
            this.Attente.Dispose();
            this.Attente = null;
            this.Com_RS232.Remonte();
            if (this.Com_RS232.ShowDialog() == DialogResult.OK)
            {
                // Two packets are dequeued in order: the first goes to the emission extraction,
                // the second to the reception extraction. The non-short-circuit | runs both even
                // when the first returns 1, and a 1 from either shows the error.
                if ((this.Bar.EXTRACT_FROM_REMONTEE_EMISSION((TRAME[]) this.Com_RS232.ColPaquetTrames_RX.Dequeue()) == 1) | (this.Bar.EXTRACT_FROM_REMONTEE_RECEPTION((TRAME[]) this.Com_RS232.ColPaquetTrames_RX.Dequeue()) == 1))
                {
                    MessageBox.Show(this, frmMain.LocRM.GetString("txtMsgErrExtract"), frmMain.LocRM.GetString("txtTitleErrExtract"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    // Only after both extractions succeed is the record saved and the editor
                    // refilled from the values read back.
                    this.Bar.UPDATE_RECORD();
                    this.Affiche_infos_Objs_BARRIERE(this.Bar.IDBarriere);
                }
            }
            this.Com_RS232.Dispose();
            this.Com_RS232 = null;
        }

        /// <summary>
        /// Detaches TrameRX so no further frames move the bars, then clears every beam's progress
        /// bar and hands the array to the barrier control. Any exception during the reset is
        /// ignored.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            frmMain.Connexion_RS232.Trame_RX -= new frmConnexionLocale.TRAME_RX(this.TrameRX);
            try
            {
                for (int i = 0; i < this.Etat_Faisceaux.Length; i++)
                {
                    this.Etat_Faisceaux[i].Progress_Barre = false;
                }
                this.barriere1.Etat_Faisceau = this.Etat_Faisceaux;
            }
            catch
            {
            }
        }

        private void cboTdB_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void chkDeActiveFB_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs when the serial link closes: it stops the beam display and disables both transfer
        /// buttons, so no transfer can be started without a link.
        /// </summary>
        private void ConnexionRS232_CLOSED()
        {
            this.btnStop_Click(this, new EventArgs());
            this.btnChargeparam.Enabled = false;
            this.btnLectureParam.Enabled = false;
            frmMain.Connexion_RS232.Trame_RX -= new frmConnexionLocale.TRAME_RX(this.TrameRX);
        }

        /// <summary>
        /// Runs when a link opens. A forced connection is handled like a closed one. Otherwise
        /// TrameRX is removed and added again, which leaves exactly one subscription even if this
        /// event fires twice, and the transfer buttons are enabled only when the connection reports
        /// an emission base card.
        /// </summary>
        private void ConnexionRS232_OPEN(TYPE_CARTE_COM Type_Carte, int ID)
        {
            try
            {
                if (!frmMain.Connexion_RS232.CONNECT_FORCE)
                {
                    frmMain.Connexion_RS232.Trame_RX -= new frmConnexionLocale.TRAME_RX(this.TrameRX);
                    frmMain.Connexion_RS232.Trame_RX += new frmConnexionLocale.TRAME_RX(this.TrameRX);
                    if (frmMain.Connexion_RS232.Type_Carte == TYPE_CARTE_COM.BASE_EMISSION)
                    {
                        this.btnChargeparam.Enabled = true;
                        this.btnLectureParam.Enabled = true;
                    }
                    else
                    {
                        this.btnChargeparam.Enabled = false;
                        this.btnLectureParam.Enabled = false;
                    }
                }
                else
                {
                    this.ConnexionRS232_CLOSED();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Makes the selected entry current, or entry 0 when nothing is selected. The previous
        /// entry's icon returns to 0 and the new one gets 1, so icon 1 marks the barrier being
        /// edited; an out-of-range previous index is ignored by the empty catch.
        /// </summary>
        protected override void Affiche_infos_Objs(int ID)
        {
            lock (this)
            {
                Cursor.Current = Cursors.WaitCursor;
                this.pnlParam.Visible = true;
                this.pnlBarriere.Visible = false;
                this.pnlBarriere.Visible = false;
                // Saves only if the flag is still set; the next line sets it so that the barrier
                // shown now is saved on the following change of selection.
                this.IHM_CLASS_BARRIERE();
                this.Preced_Index_Valide_BARRIERE = true;
                try
                {
                    this.lstObjs.Items[this.Preced_Index_BARRIERE].ImageIndex = 0;
                }
                catch
                {
                }
                if (this.lstObjs.SelectedItems.Count != 0)
                {
                    this.Preced_Index_BARRIERE = this.lstObjs.SelectedIndices[0];
                }
                else
                {
                    this.Preced_Index_BARRIERE = 0;
                }
                // IND_BAR keeps this barrier ID; IHM_CLASS_BARRIERE writes it back as IDBarriere
                // when saving.
                this.IND_BAR = ((TAGOBJ) this.lstObjs.Items[this.Preced_Index_BARRIERE].Tag).ID;
                this.lstObjs.Items[this.Preced_Index_BARRIERE].ImageIndex = 1;
                // TrameRX sets this inhibit while frames from the shown barrier arrive; each new
                // selection starts with it cleared.
                frmMain.Connexion_RS232.INH_WATCH_DOG = false;
                this.Affiche_infos_Objs_BARRIERE(((TAGOBJ) this.lstObjs.Items[this.Preced_Index_BARRIERE].Tag).ID);
                Cursor.Current = Cursors.Default;
            }
        }

        protected override void IHM_CLASS()
        {
            this.IHM_CLASS_BARRIERE();
        }

        /// <summary>
        /// Copies every editor control into Bar and saves it with UPDATE_RECORD, but only while
        /// Preced_Index_Valide_BARRIERE is set. The combo texts are parsed with short.Parse and
        /// byte.Parse outside any try, so an empty or non-numeric text throws from here.
        /// </summary>
        private void IHM_CLASS_BARRIERE()
        {
            if (this.Preced_Index_Valide_BARRIERE)
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // Exactly eight forced-disqualification flags are copied; if the checked list
                    // holds fewer items, GetItemChecked throws and the remaining flags keep their
                    // previous values.
                    for (int i = 0; i < 8; i++)
                    {
                        this.Bar.DISQUALIFICATION_FORCEE[i] = this.chkLstDisForce.GetItemChecked(i);
                    }
                }
                catch
                {
                }
                this.Bar.Libelle = this.txtLibelle.Text;
                this.Bar.Mode_Detection = (byte) ((ITEM) this.cboModeDetect.SelectedItem).Tag;
                this.Bar.Td = short.Parse(this.cboTd.Text);
                this.Bar.TdB = short.Parse(this.cboTdB.Text);
                this.Bar.TB = short.Parse(this.cboTB.Text);
                this.Bar.TaM = short.Parse(this.cboTaM.Text);
                this.Bar.Nb_Max_Disqualifie = byte.Parse(this.cboNbMaxDisq.Text);
                // The distance list is zero-based and the power one-based: index 0 stores power 1,
                // index 2 stores power 3.
                this.Bar.PUISSANCE_EMISSION = (byte) (this.cboDistance.SelectedIndex + 1);
                this.Bar.Time_Slot = this.cboTimeSlot.SelectedIndex;
                this.Bar.Periode_Brouillard = byte.Parse(this.cboTB.Text);
                this.Bar.Delta_Brouillard = byte.Parse(this.cboDeltaBrouillard.Text);
                this.Bar.F1Seul = this.chkDeActiveFB.Checked;
                this.Bar.TMultEscargot = short.Parse(this.cboMultEscargot.Text);
                // The ID comes from IND_BAR, so the record written is the barrier last made
                // current in Affiche_infos_Objs, not whatever is selected now.
                this.Bar.IDBarriere = this.IND_BAR;
                this.Bar.UPDATE_RECORD();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Saves the barrier being left, then clears the flag so no further save happens until
        /// Affiche_infos_Objs sets it again. lblZone shows the selected entry's text, or item 0's
        /// when the click left nothing selected.
        /// </summary>
        protected override void lstObjs_Click(object sender, EventArgs e)
        {
            if (this.Preced_Index_Valide_BARRIERE)
            {
                this.IHM_CLASS_BARRIERE();
            }
            this.Preced_Index_Valide_BARRIERE = false;
            if (this.lstObjs.SelectedItems.Count != 0)
            {
                this.lblZone.Text = this.lstObjs.SelectedItems[0].Text;
            }
            else
            {
                this.lblZone.Text = this.lstObjs.Items[0].Text;
            }
            base.lstObjs_Click(sender, e);
        }

        /// <summary>
        /// Reloads every visible string from frmMain.LocRM. lblColR copies lblColE's text, so it
        /// must come after lblColE is set.
        /// </summary>
        protected override void MAJ_RES_LOC()
        {
            this.strZONE = frmMain.LocRM.GetString("txtstrZONE");
            this.strBARRIERE = frmMain.LocRM.GetString("txtstrBARRIERE");
            this.Text = frmMain.LocRM.GetString("txtfrmZones");
            this.txtMODE[0] = frmMain.LocRM.GetString("txtModeSimple");
            this.txtMODE[1] = frmMain.LocRM.GetString("txtModeBi");
            this.txtMODE[2] = frmMain.LocRM.GetString("txtModeTri");
            this.lblAdrEmission.Text = frmMain.LocRM.GetString("txtlblAdrEmission");
            this.lblAdrReception.Text = frmMain.LocRM.GetString("txtlblAdrReception");
            this.tbBarriere.Text = frmMain.LocRM.GetString("txttbBarriere");
            this.tbIntrusion.Text = frmMain.LocRM.GetString("txttbIntrusion");
            this.tbMasquage.Text = frmMain.LocRM.GetString("txttbMasquage");
            this.tbBrouillard.Text = frmMain.LocRM.GetString("txttbBrouillard");
            this.lblPuissanceEmetteur.Text = frmMain.LocRM.GetString("txtPuissanceEmetteur");
            this.lnlNbMaxDisqualifie.Text = frmMain.LocRM.GetString("txtNbMaxDisqualifie");
            this.lnlTimeSlot.Text = frmMain.LocRM.GetString("txtNumeroTimeSlot");
            this.lblModeDetect.Text = frmMain.LocRM.GetString("txtModeDetection");
            this.lblTd.Text = frmMain.LocRM.GetString("txtTd");
            this.lblTdB.Text = frmMain.LocRM.GetString("txtTdB");
            this.lblSeuilAffaiblissement.Text = frmMain.LocRM.GetString("txtSeuilAffaiblissement");
            this.lblDelaiAvantAlarme.Text = frmMain.LocRM.GetString("txtDelaiAvantAlarme");
            this.lblTempsMaxOccultation.Text = frmMain.LocRM.GetString("txtTpsMaxOccultation");
            this.grpDisForce.Text = frmMain.LocRM.GetString("txtGrpDisqualificationForcee");
            this.grpTransfert.Text = frmMain.LocRM.GetString("txtGrpTransferts");
            this.grpAlignement.Text = frmMain.LocRM.GetString("txtGrpAlignement");
            this.btnChargeparam.Text = frmMain.LocRM.GetString("txtbtnEcriture");
            this.btnLectureParam.Text = frmMain.LocRM.GetString("txtbtnLecture");
            this.lblInfos.Text = frmMain.LocRM.GetString("txtlblInfosZones");
            this.lblColE.Text = frmMain.LocRM.GetString("txtColonne");
            this.lblColR.Text = this.lblColE.Text;
            this.rdDetectAutoYes.Text = frmMain.LocRM.GetString("txtrdDetectAutoYes");
            this.rbDetectAutoNo.Text = frmMain.LocRM.GetString("txtrdDetectAutoNo");
            this.chkDeActiveFB.Text = frmMain.LocRM.GetString("txtchkDeActiveFB");
            this.lblMultEscargot.Text = frmMain.LocRM.GetString("txtMultEscargot");
        }

        protected override void mnuSupprimer_Click(object sender, EventArgs e)
        {
            ZONE zone = new ZONE(base.ConnectDB, base.IDSITE, base.IDRESEAU, base.IDCLIENT);
            // This assumes an item is selected. Its TAGOBJ holds a barrier ID: the zone deleted is
            // that barrier's zone, and its A and B entries both leave the list.
            BARRIERE barriere = new BARRIERE(base.ConnectDB, base.IDSITE, base.IDRESEAU, base.IDCLIENT);
            barriere.IDBarriere = ((TAGOBJ) this.lstObjs.SelectedItems[0].Tag).ID;
            barriere.RECUP_RECORD();
            zone.IDZONE = barriere.IDZONE;
            zone.RECUP_RECORD();
            // The zone is deleted by its ID; the loop then removes every list entry whose ID is
            // either of the zone's two barriers.
            zone.DELETE_RECORD(zone.IDZONE, "", base.IDRESEAU, base.IDCLIENT);
            // Walks from the end so RemoveAt does not shift the indexes still to be visited; a
            // forward loop would skip the entry after each removal.
            for (int i = this.lstObjs.Items.Count - 1; i >= 0; i--)
            {
                int id = ((TAGOBJ) this.lstObjs.Items[i].Tag).ID;
                if ((id == zone.IDB1) || (id == zone.IDB2))
                {
                    this.lstObjs.Items.RemoveAt(i);
                }
            }
            this.pnlParam.Visible = false;
            // An empty list has no previous entry to go back to, so the base flag is cleared.
            if (this.lstObjs.Items.Count == 0)
            {
                base.Preced_Index_Valide = false;
            }
        }

        /// <summary>
        /// Runs on the worker thread started by both transfer buttons. It spins until the click
        /// handler assigns Attente, because the Close posted at the end needs that dialog; the
        /// emission configuration is queued before the reception one.
        /// </summary>
        private void PREPARE_CHARGE()
        {
            while (this.Attente == null)
            {
            }
            this.Com_RS232.ColPaquetTrames.Enqueue(this.Bar.CONFIGURATION_BASE_EMISSION());
            this.Com_RS232.ColPaquetTrames.Enqueue(this.Bar.CONFIGURATION_BASE_RECEPTION());
            // Close is marshalled to the UI thread, so it runs inside the modal loop of ShowDialog
            // and makes ShowDialog return in the click handler.
            this.BeginInvoke(new MethodInvoker(delegate { this.Attente.Close(); }));
        }

        /// <summary>
        /// Cancels the close while VERIF_TS_OK returns nonzero, showing that number after the
        /// message. Only a zero result reaches the three event removals, so a cancelled close
        /// leaves the form subscribed.
        /// </summary>
        private void frmZones_Closing(object sender, CancelEventArgs e)
        {
            // Cleared before the check, so the inhibit stays cleared even when the close is
            // cancelled.
            frmMain.Connexion_RS232.INH_WATCH_DOG = false;
            BARRIERE barriere = new BARRIERE(base.ConnectDB, base.IDSITE, base.IDRESEAU, base.IDCLIENT);
            int resultat = barriere.VERIF_TS_OK();
            if (resultat != 0)
            {
                MessageBox.Show(this, frmMain.LocRM.GetString("txtmsgTSNOK") + " " + resultat.ToString(), frmMain.LocRM.GetString("txtTitlemsgTSNOK"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Cancel = true;
                return;
            }
            frmMain.Connexion_RS232.Connexion_OK -= new frmConnexionLocale.CONNEXION_OK(this.ConnexionRS232_OPEN);
            frmMain.Connexion_RS232.Connexion_Closed -= new frmConnexionLocale.CONNEXION_CLOSED(this.ConnexionRS232_CLOSED);
            frmMain.Connexion_RS232.Trame_RX -= new frmConnexionLocale.TRAME_RX(this.TrameRX);
        }

        /// <summary>
        /// Selects the first entry and runs the click path so the editor opens on it; an empty list
        /// leaves the editor untouched.
        /// </summary>
        private void frmZones_Load(object sender, EventArgs e)
        {
            if (this.lstObjs.Items.Count != 0)
            {
                this.lstObjs.Select();
                this.lstObjs.Items[0].Selected = true;
                this.lstObjs_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Rebuilds Bar and Zone from the database and adds one entry per zone for barrier IDB1,
        /// marked A, plus one for IDB2, marked B, when IDB2 is nonzero. For zone 3 with IDB1 7 and
        /// IDB2 9 this gives strZONE + " 3 A: " + barrier 7's label, tagged 7, and a matching B
        /// entry tagged 9.
        /// </summary>
        protected override void Refresh_Liste()
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Bar = new BARRIERE(base.ConnectDB, base.IDSITE, base.IDRESEAU, base.IDCLIENT);
            this.DS_BAR = this.Bar.Liste_Obj_In_DB();
            this.Zone = new ZONE(base.ConnectDB, base.IDSITE, base.IDRESEAU, base.IDCLIENT);
            this.DS = this.Zone.Liste_Obj_In_DB();
            // The unfiltered Select returns every zone sorted by ID, so its length equals the row
            // count used as the loop bound.
            DataRow[] rowsZones = this.DS.Tables["ZONES"].Select("", "ID ASC");
            for (int i = 0; i < this.DS.Tables["ZONES"].Rows.Count; i++)
            {
                ListViewItem item = new ListViewItem();
                string libelleA = string.Empty;
                string libelleB = string.Empty;
                // Labels are matched by comparing IDs as strings across every barrier row; a
                // barrier missing from DS_BAR leaves an empty label.
                foreach (DataRow row in this.DS_BAR.Tables[0].Rows)
                {
                    if (row["ID"].ToString() == rowsZones[i]["IDB1"].ToString())
                    {
                        libelleA = row["Libelle"].ToString();
                    }
                    if (row["ID"].ToString() == rowsZones[i]["IDB2"].ToString())
                    {
                        libelleB = row["Libelle"].ToString();
                    }
                }
                item.Text = this.strZONE + " " + rowsZones[i]["ID"].ToString() + " A: " + libelleA;
                item.ImageIndex = 0;
                item.Tag = new TAGOBJ(this.strZONE + " " + rowsZones[i]["ID"].ToString() + " A", (int) rowsZones[i]["IDB1"]);
                this.lstObjs.Items.Add(item);
                if (((int) rowsZones[i]["IDB2"]) != 0)
                {
                    item = new ListViewItem();
                    item.Text = this.strZONE + " " + rowsZones[i]["ID"].ToString() + " B: " + libelleB;
                    item.ImageIndex = 0;
                    item.Tag = new TAGOBJ(this.strZONE + " " + rowsZones[i]["ID"].ToString() + " B", (int) rowsZones[i]["IDB2"]);
                    this.lstObjs.Items.Add(item);
                }
            }
            // Ranges produced: fog delta 1 to 255; Td 40 to 500 in steps of 10, which is 47
            // values; TdB 40 to 8000 in steps of 10; TaM 1 to 10; the multiplier 0 to 10. cboTB
            // receives 1 to 255 here and then 1, 11, up to 231 from the loop further down.
            for (int j = 1; j < 0x100; j++)
            {
                this.cboDeltaBrouillard.Items.Add(j.ToString());
                this.cboTB.Items.Add(j.ToString());
            }
            for (int k = 40; k < 0x1f5; k += 10)
            {
                this.cboTd.Items.Add(k.ToString());
            }
            for (int m = 40; m < 0x1f41; m += 10)
            {
                this.cboTdB.Items.Add(m.ToString());
            }
            for (int n = 1; n < 0xf1; n += 10)
            {
                this.cboTB.Items.Add(n.ToString());
            }
            for (int tam = 1; tam < 11; tam++)
            {
                this.cboTaM.Items.Add(tam.ToString());
            }
            for (int mult = 0; mult < 11; mult++)
            {
                this.cboMultEscargot.Items.Add(mult.ToString());
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles both radio buttons, told apart by Name. Automatic mode disables the list so the
        /// user cannot change the selection while TrameRX may; manual mode enables it again.
        /// </summary>
        private void rdDetectAutoYes_Click(object sender, EventArgs e)
        {
            if (((RadioButton) sender).Name == "rdDetectAutoYes")
            {
                this.lstObjs.Enabled = false;
                this.flag_AlignAuto = true;
            }
            else
            {
                this.flag_AlignAuto = false;
                this.lstObjs.Enabled = true;
            }
        }

        /// <summary>
        /// Blocks leaving the page while the error provider holds any message for cboTdB; no other
        /// control is checked.
        /// </summary>
        private void tbConfig_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            if (this.errp.GetError(this.cboTdB) != "")
            {
                MessageBox.Show(this, frmMain.LocRM.GetString("txtmsgValideZone"), frmMain.LocRM.GetString("txtTitleValideZone"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Handles each received frame under lock(this), the same lock Affiche_infos_Objs takes. A
        /// board address is its card ID times 2 plus a base: emission 400, or 500 in group 1;
        /// reception 600, or 700 in group 1. Emission card 3 in group 0 is 406; reception card 3 in
        /// group 1 is 706.
        /// </summary>
        private void TrameRX(byte[] Trame)
        {
            int adrEmission;
            byte faisceau;
            byte niveau;
            lock (this)
            {
                adrEmission = (this.Bar.ID_CARTE_EMISSION * 2) + 400;
                int adrReception = (this.Bar.ID_CARTE_RECEPTION * 2) + 600;
                if (this.Bar.GROUPE_CARTE_EMISSION == 1)
                {
                    adrEmission = (this.Bar.ID_CARTE_EMISSION * 2) + 500;
                }
                if (this.Bar.GROUPE_CARTE_RECEPTION == 1)
                {
                    adrReception = (this.Bar.ID_CARTE_RECEPTION * 2) + 700;
                }
                // Every beam's Courante is cleared first, so after this frame at most the beam it
                // names is marked current.
                int index = 0;
                while (index < this.Etat_Faisceaux.Length)
                {
                    this.Etat_Faisceaux[index].Courante = false;
                    index++;
                }
                try
                {
                    // Only frames starting with 0xA1 are used: byte 1 is the address low byte,
                    // byte 2 the high byte, byte 3 the beam index and byte 4 the level. Bytes 0x96
                    // and 0x01 give 0x0196, which is 406.
                    if (Trame[0] == 0xa1)
                    {
                        faisceau = Trame[3];
                        niveau = Trame[4];
                        int adresse = (Trame[2] * 0x100) + Trame[1];
                        switch (FCT_TRAME.FIND_TYPE_CARTE(adresse))
                        {
                            case TYPE_CARTE_COM.CARTE_EMISSION:
                                // Inverts the address formula: 506 gives card (506 - 500) / 2 = 3
                                // with group 1, and 406 gives card 3 with group 0.
                                if (adresse >= 500)
                                {
                                    this.Row = this.DS_BAR.Tables["BARRIERES"].Select("ID_CARTE_EMISSION=" + ((adresse - 500) / 2).ToString() + " AND GROUPE_CARTE_EMISSION=1");
                                }
                                else
                                {
                                    this.Row = this.DS_BAR.Tables["BARRIERES"].Select("ID_CARTE_EMISSION=" + ((adresse - 400) / 2).ToString() + " AND GROUPE_CARTE_EMISSION=0");
                                }
                                break;

                            case TYPE_CARTE_COM.CARTE_RECEPTION:
                                if (adresse >= 700)
                                {
                                    this.Row = this.DS_BAR.Tables["BARRIERES"].Select("ID_CARTE_RECEPTION=" + ((adresse - 700) / 2).ToString() + " AND GROUPE_CARTE_RECEPTION=1");
                                }
                                else
                                {
                                    this.Row = this.DS_BAR.Tables["BARRIERES"].Select("ID_CARTE_RECEPTION=" + ((adresse - 600) / 2).ToString() + " AND GROUPE_CARTE_RECEPTION=0");
                                }
                                break;
                        }
                        // When FIND_TYPE_CARTE returns another type, Row keeps the value set by an
                        // earlier frame.
                        if ((this.Row.Length != 0) & this.flag_AlignAuto)
                        {
                            for (int i = 0; i < this.lstObjs.Items.Count; i++)
                            {
                                // An entry is selected only if it is not the current one; with no
                                // selection SelectedItems[0] throws and the outer catch drops the
                                // rest of the frame.
                                if ((((TAGOBJ) this.lstObjs.Items[i].Tag).ID == ((int) this.Row[0]["ID"])) & (i != this.lstObjs.SelectedItems[0].Index))
                                {
                                    this.lstObjs.Select();
                                    this.lstObjs.Items[i].Selected = true;
                                    this.lstObjs_Click(this, new EventArgs());
                                }
                            }
                        }
                        // Only frames from the shown barrier's own two boards move the bars. The
                        // level is inverted, so niveau 30 displays 70, and a beam index at or
                        // above NB_FAISCEAUX is ignored.
                        if ((adresse == adrEmission) | (adresse == adrReception))
                        {
                            frmMain.Connexion_RS232.INH_WATCH_DOG = true;
                            if (faisceau < this.Bar.NB_FAISCEAUX)
                            {
                                this.Etat_Faisceaux[faisceau].Val_Progress_Barre = 100 - niveau;
                                this.Etat_Faisceaux[faisceau].Progress_Barre = true;
                                this.Etat_Faisceaux[faisceau].Courante = true;
                                this.barriere1.Etat_Faisceau = this.Etat_Faisceaux;
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }

        private void txtLibelle_TextChanged(object sender, EventArgs e)
        {
            // This keeps the list entry's text in step with the label as it is typed. With no item
            // selected (a click on the list's blank area clears the selection) there is none to update.
            if (this.lstObjs.SelectedItems.Count != 0)
            {
                this.lstObjs.SelectedItems[0].Text = ((TAGOBJ) this.lstObjs.SelectedItems[0].Tag).strZone + ": " + this.txtLibelle.Text;
            }
        }

        /// <summary>
        /// Combo entry pairing a display text with an integer. ToString returns Text so the combo
        /// displays it, and IHM_CLASS_BARRIERE casts the selected entry's Tag to a byte for
        /// Mode_Detection.
        /// </summary>
        private struct ITEM
        {
            public string Text;
            public int Tag;
            public ITEM(string Text, int Tag)
            {
                this.Text = Text;
                this.Tag = Tag;
            }

            public override string ToString()
            {
                return this.Text;
            }
        }
    }
}
