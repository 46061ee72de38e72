/*
 * Defines the byte codes and enumerations used to build and decode communication frames and to
 * classify cards, channels, communication sides and alarms; it holds no logic. Many members are
 * aliases that share a value with another member. Converting such a value back with ToString
 * yields only one of the names, and a switch cannot list two of them as separate cases. Parameter
 * frames group their bytes by block, with the write, read and restore codes of one block kept in a
 * TRAME. The identifier enums at the end reuse the parameter codes of FCT_COM_NIVEAU_2.
 */
using System;

namespace LORDATOR
{
  #region enum de Generale

  /// <summary>
  /// Fonctions COM niveau 1
  /// </summary>
  public enum FCT_COM_NIVEAU_1
  {
    WRITE_BIT_RATE = 0x15,
    READ_BIT_RATE = 0x25,
    REQ_TYPE = 0x55,
    REQ_ID = 0x20,
    WRITE_ID = 0x10,
    WRITE_PASSERELLE = 0xC0,
    READ_PASSERELLE = 0x21,
    WRITE_PARAM = 0xC1,
    ALIGNEMENT   = 0xA1,
    STOP_BALAYAGE_IR = 0x5E,
    RUN_BALAYAGE     = 0x5F,
    FIL_DE_EAU_ALARME = 0xA2,
    INFOS_SUPERVISEUR = 0xA3,
    POOLING           = 0xA4,
    REMONTE_HISTORIQUE = 0xA5,
    INIT_INDEX_HISTO   = 0xA6,
    ACK_INIT_INDEX_HISTO = 0xA7,

    // Codes des trames de paramétrage (octet 0, puis octet 2 = bloc : écriture 0x2n, lecture 0x4n, mémorisation 0x5n)
    IDENTIFICATION     = 0xC0,
    /// <summary>
    /// IDENTIFICATION, CONF and WRITE_PASSERELLE are one value, 0xC0. READ_PASSERELLE, READ_TYPE,
    /// CONF_R and PILOTAGE_GLOBAL_CFG share 0x21, and WRITE_PARAM and WRITE_nn share 0xC1.
    /// </summary>
    CONF               = 0xC0,
    READ_TYPE          = 0x21,
    CONF_R             = 0x21,
    PILOTAGE_GLOBAL_CFG = 0x21,
    WRITE_nn           = 0xC1,
    /// <summary>
    /// READ_nn and READ_nn_OK are both 0x41, so the two names cannot be told apart once a byte is
    /// cast to this enum.
    /// </summary>
    READ_nn            = 0x41,
    READ_nn_OK         = 0x41,
    READ_SBP           = 0x51,
    READ_AP            = 0x52,
    CMD_nn             = 0x23,
    READ_CC            = 0x43,
    WRITE_CC           = 0x25,
    READ_SC            = 0x45,
    WRITE_AC           = 0x24,
    READ_AC            = 0x44,
    WRITE_AP_AC        = 0x26,
    READ_AP_AC         = 0x46,
    READ_CBP           = 0x47,
    WRITE_SBP          = 0x57,
    WRITE_DATA         = 0x28,
    READ_DATA          = 0x48,
    READ_DATA_DATA     = 0x49,
    RELAIS_CFG         = 0x04,
    FIN_CFG_TST___     = 0x01,
    // Entrée et sortie du mode paramétrage : valeurs non retrouvées, prises sur l'arrêt et la reprise du balayage IR
    PARAM_ON           = 0x5E,
    /// <summary>
    /// Because of the shared values, a test for STOP_BALAYAGE_IR or RUN_BALAYAGE also matches
    /// PARAM_ON or PARAM_OFF.
    /// </summary>
    PARAM_OFF          = 0x5F,
  }
  /// <summary>
  /// Fonctions COM niveau 2
  /// </summary>
  public enum FCT_COM_NIVEAU_2
  {
    /// <summary>
    /// Commands and parameter identifiers share one value space here. ECHO equals FILTRE_CYCLIQUE
    /// (0x20), RESET equals TPS_OCCULTATION_3 (0x0C), and DEF_HEURE, DEF_DATE and DEF_SABLIER equal
    /// TPS_OCCULTATION_7, TPS_MASQUAGE and DIS_FORCE. Only the position of the byte in the frame
    /// tells the meanings apart.
    /// </summary>
    ECHO       = 0x20,
    RESET      = 0x0C,
    DEF_HEURE  = 0x10,
    DEF_DATE   = 0x11,
    DEF_SABLIER= 0x12,

    /// <summary>
    /// Each block has a read code equal to its write code plus 0x20 and a restore code equal to its
    /// write code plus 0x30; for example AFFECT_RELAIS is 0x24, 0x44 and 0x54.
    /// </summary>
    CFG_WRITE   = 0x21,
    CFG_READ    = 0x41,
    CFG_RESTORE = 0x51,

    RELAIS_WRITE   = 0x22,
    RELAIS_READ    = 0x42,
    RELAIS_RESTORE = 0x52,

    POOLING_WRITE   = 0x23,
    POOLING_READ    = 0x43,
    POOLING_RESTORE = 0x53,

    AFFECT_RELAIS_WRITE   = 0x24,
    AFFECT_RELAIS_READ    = 0x44,
    AFFECT_RELAIS_RESTORE = 0x54,

    SVCFG_WRITE   = 0x25,
    SVCFG_READ    = 0x45,
    SVCFG_RESTORE = 0x55,

    DIR_B_AFFECT_RELAIS_WRITE   = 0x26,
    DIR_B_AFFECT_RELAIS_READ    = 0x46,
    DIR_B_AFFECT_RELAIS_RESTORE = 0x56,

    DBL_DIR_CFG_WRITE   = 0x27,
    DBL_DIR_CFG_READ    = 0x47,
    DBL_DIR_CFG_RESTORE = 0x57,

    /// <summary>
    /// FREE_DATA has only write and read codes; no member exists for 0x58.
    /// </summary>
    FREE_DATA_WRITE     = 0x28,
    FREE_DATA_READ      = 0x48,

    ALARMES_FIL_EAU = 0x03,
    POOLING_FIL_EAU = 0x04,

    /// <summary>
    /// The simple-direction identifiers run from 0x01 to 0x2C, have no member at 0x2D, and continue
    /// at 0x2E and 0x2F. The values 0x03 and 0x04 are also used by ALARMES_FIL_EAU and
    /// POOLING_FIL_EAU.
    /// </summary>
    ID_SYNCHRO_CAN      = 0x01,
    ID_MAITRE           = 0x02,
    ID_SYNTHESE_ALARME  = 0x03,
    ID_CORRESPONDANT    = 0x04,

    NB_TIMESLOT         = 0x05,
    TPS_SYNCHRO         = 0x06,
    NO_TIMESLOT         = 0x07,
    NB_CELLULE          = 0x08,
    TPS_OCCULTATION_0   = 0x09,
    TPS_OCCULTATION_1   = 0x0A,
    TPS_OCCULTATION_2   = 0x0B,
    TPS_OCCULTATION_3   = 0x0C,
    TPS_OCCULTATION_4   = 0x0D,
    TPS_OCCULTATION_5   = 0x0E,
    TPS_OCCULTATION_6   = 0x0F,
    TPS_OCCULTATION_7   = 0x10,
    TPS_MASQUAGE        = 0x11,
    DIS_FORCE           = 0x12,
    NB_FAISCEAU_ADJACENT= 0x13,
    RETRY_INFO_ALARME   = 0x14,
    NB_TIME_SLOT_PAR_SYNCHRO = 0x15,


    /// <summary>
    /// Per-slot identifiers are not at fixed offsets: TPS_ENTRE_TIMESLOT_0 is 0x16 while slots 1 to
    /// 3 are 0x2A to 0x2C. Likewise NB_CELLULE_MAX_0 is 0x21 while slots 1 to 3 are 0x27 to 0x29.
    /// </summary>
    TPS_ENTRE_TIMESLOT_0= 0x16,

    TEMP_HAUSSE            = 0x17,
    TEMP_BASSE             = 0x18,

    NB_RETRY_POLLING       = 0x19,
    MAX_POOLING            = 0x1A,
    PERIODE_TIMING         = 0x1B,
    MAX_CELLULE_DISQ       = 0x1C,
    PUISSANCE_EMETTEUR     = 0x1D,
    PERIODE_BROUILLARD     = 0x1E,
    DELTA_BROUILLARD       = 0x1F,
    FILTRE_CYCLIQUE        = 0x20,
    NB_CELLULE_MAX_0       = 0x21,
    MASK_CYCLIQUE          = 0x22,
    ID_SYNTH_AUX           = 0x23,
    ID_RESET               = 0x24,
    ANTI_STROBO_ON         = 0x25,
    AP_AUX                 = 0x26,
    NB_CELLULE_MAX_1       = 0x27,
    NB_CELLULE_MAX_2       = 0x28,
    NB_CELLULE_MAX_3       = 0x29,
    TPS_ENTRE_TIMESLOT_1   = 0x2A,
    TPS_ENTRE_TIMESLOT_2   = 0x2B,
    TPS_ENTRE_TIMESLOT_3   = 0x2C,
    MULT_PS_ESCARGOT       = 0x2E,
    F1_SEUL                = 0x2F,

    /// <summary>
    /// These double-direction identifiers mirror simple-direction ones with no constant offset:
    /// NB_CELLULE 0x08 becomes 0x84, but TPS_MASQUAGE 0x11 becomes 0x86. The mapping has to be
    /// looked up by name, not computed.
    /// </summary>
    DBL_DIR_ON                  = 0x80,
    DBL_DIR_ID_SECONDAIRE       = 0x81,
    DBL_DIR_NO_TIMESLOT         = 0x82,
    DBL_DIR_ID_CORRESPONDANT    = 0x83,
    DBL_DIR_NB_CELLULE          = 0x84,
    DBL_DIR_PUISSANCE_EMETTEUR  = 0x85,
    DBL_DIR_TPS_MASQUAGE        = 0x86,
    DBL_DIR_TPS_OCCULTATION_0   = 0x87,
    DBL_DIR_TPS_OCCULTATION_1   = 0x88,
    DBL_DIR_TPS_OCCULTATION_2   = 0x89,
    DBL_DIR_TPS_OCCULTATION_3   = 0x8A,
    DBL_DIR_NB_FAISCEAU_ADJACENT= 0x8B,
    DBL_DIR_DISQ_FORCEE         = 0x8C,
    DBL_DIR_DELTA_BROUILLARD    = 0x8D,
    DBL_DIR_MAX_CELLULE_DISQ    = 0x8E,
    DBL_DIR_MULT_PS_ESCARGOT    = 0x8F,
    DBL_DIR_F1_SEUL             = 0x90,

    /// <summary>
    /// ACK has the same byte as ACK_INIT_INDEX_HISTO in FCT_COM_NIVEAU_1.
    /// </summary>
    ACK = 0xA7,

    /// <summary>
    /// This block follows the same write, read and restore pattern, at 0x29, 0x49 and 0x59.
    /// </summary>
    Cfg21Write    = 0x29,
    Cfg21Read     = 0x49,
    Cfg21Restore  = 0x59,

    /// <summary>
    /// RELAIS_TEST_ALARME_RESTORE equals RELAIS_RESTORE, and SABLIER equals DEF_SABLIER.
    /// </summary>
    RELAIS_TEST_ALARME_RESTORE = 0x52,
    SABLIER       = 0x12,


  }

  /// <summary>
  /// Carte max par type
  /// </summary>
  public enum MAX_CARTE
  {
    SYNTHESE = 4,
    ER = 28,
  }

  /// <summary>
  /// définie la structure d'une trame de param
  /// </summary>
  public struct TRAME
  {
    /// <summary>
    /// Copying this struct copies the three array references, not the arrays, so both copies then
    /// share one buffer. A default instance holds three null arrays until they are assigned.
    /// </summary>
    public byte[] TRAME_WRITE;
    public byte[] TRAME_RESTORE;
    public byte[] TRAME_READ;
  }

  /// <summary>
  /// TYPE d'alarme
  /// </summary>
  public enum TYPE_ALARME
  {
    /// <summary>
    /// Codes 0 to 15 contain aliases: DISQUALIFICATION and AUX_4 are both 3, and ERREUR_INTERNE and
    /// STROBO are both 4. Formatting either value gives only one of the two labels.
    /// </summary>
    INTRUSION    = 0,
    BROUILLARD   = 1,
    MASQUAGE     = 2,
    DISQUALIFICATION = 3,
    AUX_4            = 3,
    ERREUR_INTERNE   = 4,
    STROBO           = 4,
    PARAMETRAGE      = 5,
    ALIGNEMENT       = 6,
    AP               = 7,
    POOLING          = 8,
    INTEGRITE        = 9,
    AUX_1            = 10,
    TCY              = 11,
    CARTE_EXCLU      = 12,
    AUX_2            = 13,
    AUX_3            = 14,
    RESET            = 15,
    // Libellés des évènements de la mémoire d'évènements (codes 0 à 15), lus par leur nom : valeurs propres
    ALARME_HABILITATION = 16,
    ALARME_QUALIFICATION = 17,
    ALARME_VANDALISME = 18,
    ALARME_LUMINOSITE = 19,
    ALARME_PRESENCE_ALIM_1 = 20,
    ALARME_PRESENCE_ALIM_2 = 21,
    ALARME_AUX = 22,
    ALARME_COMM_AUX_MAITRE = 23,
    ALARME_COMM_MAITRE_CENTRALE = 24,
    ALARME_IRRECUPERABLE = 25,
    ALARME_COMMUNICATION = 26,
    ALARME_RECALAGE = 27,
    ALARME_ARR_DEF_MASQUE = 28,
    ALARME_SYNTHESE = 29
  }

  /// <summary>
  /// Type de carte AI
  /// </summary>
  public enum TYPE_CARTE
  {
    /// <summary>
    /// The base values are 0 to 10, and the longer names below are aliases of them; for example
    /// RECEPTION_H2 and R3_G0 are both 9.
    /// </summary>
    AUCUNE = 0,
    E1_G0 = 1,
    E1_G1 = 2,
    E2_G0 = 3,
    E2_G1 = 4,
    R1_G0 = 5,
    R1_G1 = 6,
    R2_G0 = 7,
    R2_G1 = 8,
    R3_G0 = 9,
    R4_G0 = 10,
    Nulle = AUCUNE,
    EMISSION_H0 = E1_G0,
    EMISSION_H1 = E1_G1,
    EMISSION_C2_H0 = E2_G0,
    EMISSION_C2_H1 = E2_G1,
    RECEPTION_H0 = R1_G0,
    RECEPTION_H1 = R1_G1,
    RECEPTION_C2_H0 = R2_G0,
    RECEPTION_C2_H1 = R2_G1,
    RECEPTION_H2 = R3_G0,
    RECEPTION_H3 = R4_G0,
    // Carte d'entrées/sorties listée dans la gestion des cartes E/R : valeur non retrouvée
    TYPE_CARTE_ENTREE_SORTIE = 11
  }

  /// <summary>
  /// Type de carte de channel de chaque voie
  /// </summary>
  public enum TYPE_CARTE_COM
  {
    /// <summary>
    /// Every alias below resolves to one of the five base values 0 to 4, so RS232, BARRIERE and
    /// CARTE_EMISSION all compare equal to EMISSION. Only AI_UNITAIRE and MODEM fall outside that
    /// range.
    /// </summary>
    AUCUNE         = 0,
    EMISSION       = 1,
    RECEPTION      = 2,
    SYNTHESE       = 3,
    SYNTHESE_AUX   = 4,
    CARTE_AUCUNE   = AUCUNE,
    CARTE_EMISSION = EMISSION,
    COM_EMISSION   = EMISSION,
    BARRIERE       = EMISSION,
    Barriere       = EMISSION,
    BASE_EMISSION  = EMISSION,
    RS232          = EMISSION,
    CARTE_RECEPTION = RECEPTION,
    COM_RECEPTION  = RECEPTION,
    EMISION        = RECEPTION,
    RDSDEL         = RECEPTION,
    CARTE_SYNTHESE = SYNTHESE,
    COM_SYNTHESE   = SYNTHESE,
    Carte_synthese = SYNTHESE,
    CARTE_SYNTHESE_AUX = SYNTHESE_AUX,
    COM_AUX        = SYNTHESE_AUX,
    Carte_Synthese_Sur_Optiques = SYNTHESE_AUX,
    // Carte réseau et modem : valeurs non retrouvées, prises hors des précédentes
    AI_UNITAIRE    = 5,
    MODEM          = 6
  }


  /// <summary>
  /// Type de communication
  /// </summary>
  public enum TYPE_D
  {
    /// <summary>
    /// There are three base values, 0 to 2, with every other name an alias; DOUBLE compares equal
    /// to AUCUNE.
    /// </summary>
    EMISSION = 0,
    RECEPTION = 1,
    AUCUNE = 2,
    Emission = EMISSION,
    Reception = RECEPTION,
    RECEPTEUR = RECEPTION,
    // Colonne neuve, sans côté composé (affichée comme aucune)
    DOUBLE = AUCUNE,
  }

  /// <summary>
  /// Blocs des trames de paramétrage (écriture)
  /// </summary>
  public enum REF_FCT_SVPERSONNALISE
  {
    /// <summary>
    /// ID and DOUBLE_DIRECTION equal CFG_WRITE and DBL_DIR_CFG_WRITE. Their read and restore codes
    /// in FCT_COM_NIVEAU_2 are 0x41 and 0x51, and 0x47 and 0x57.
    /// </summary>
    ID = 0x21,
    DOUBLE_DIRECTION = 0x27,
  }

  /// <summary>
  /// Fonctions d'asservissement (horloge, TCY, reset, escargot)
  /// </summary>
  public enum REF_FCT_ASSERVISSEMENT
  {
    // HORODATAGE, JOUR, CALAGE_TCY et RESET_GENERALE : valeurs non retrouvées, prises sur DEF_HEURE, DEF_DATE, DEF_SABLIER et RESET
    HORODATAGE = 0x10,
    JOUR = 0x11,
    CALAGE_TCY = 0x12,
    RESET_GENERALE = 0x0C,
    /// <summary>
    /// This value, 0x29, is the same byte as Cfg21Write.
    /// </summary>
    MULT_TPS_MASQUAGE_ESCARGOT = 0x29,
  }

  /// <summary>
  /// Identifiants des paramètres simple direction
  /// </summary>
  public enum REF_ID_SVPERSONNALISE
  {
    /// <summary>
    /// These are the FCT_COM_NIVEAU_2 identifiers, but the occultation slots are numbered from 1:
    /// 0x09 is TPS_OCCULTATION_TIMESLOT_1 here and TPS_OCCULTATION_0 there. No member exists for
    /// 0x22, 0x2E or 0x2F.
    /// </summary>
    SYNCHRO = 0x01,
    MAITRE = 0x02,
    SYTHESE_ALARME = 0x03,
    CORRESPONDANT = 0x04,
    NB_TIMESLOT_DETECTE = 0x05,
    TPS_SYNCHRO = 0x06,
    NUM_TIMESLOT = 0x07,
    NB_CELLULE = 0x08,
    TPS_OCCULTATION_TIMESLOT_1 = 0x09,
    TPS_OCCULTATION_TIMESLOT_2 = 0x0A,
    TPS_OCCULTATION_TIMESLOT_3 = 0x0B,
    TPS_OCCULTATION_TIMESLOT_4 = 0x0C,
    TPS_OCCULTATION_TIMESLOT_5 = 0x0D,
    TPS_OCCULTATION_TIMESLOT_6 = 0x0E,
    TPS_OCCULTATION_TIMESLOT_7 = 0x0F,
    TPS_OCCULTATION_TIMESLOT_8 = 0x10,
    TPS_MASQUAGE = 0x11,
    MASQUE_DISQUE = 0x12,
    NB_FAISCEAU_ADJ = 0x13,
    RETRY_ALARME = 0x14,
    NB_TIMESLOT_PAR_SYNCHRO = 0x15,
    TPS_ENTRE_TIMESLOT1 = 0x16,
    TEMPERATURE_HAUTE = 0x17,
    TEMPERATURE_BASSE = 0x18,
    RETRY_POOLING = 0x19,
    MAX_POOLING = 0x1A,
    PERIODE_TIMING = 0x1B,
    MAX_CELL_DISQ = 0x1C,
    PUISS_EMETTEUR = 0x1D,
    PERIODE_BROUILLARD = 0x1E,
    DELTA_BROUILLARD = 0x1F,
    PERIODE_CYCLIQUE = 0x20,
    NB_CELLULE_MAX_TIMESLOT1 = 0x21,
    SYNTHESE_AUXILIAIRE = 0x23,
    RESET = 0x24,
    ANTI_STROBO = 0x25,
    AP_AUXILIAIRE = 0x26,
    NB_CELLULE_MAX_TIMESLOT2 = 0x27,
    NB_CELLULE_MAX_TIMESLOT3 = 0x28,
    NB_CELLULE_MAX_TIMESLOT4 = 0x29,
    TPS_ENTRE_TIMESLOT2 = 0x2A,
    TPS_ENTRE_TIMESLOT3 = 0x2B,
    TPS_ENTRE_TIMESLOT4 = 0x2C,
  }

  /// <summary>
  /// Identifiants des paramètres double direction
  /// </summary>
  public enum REF_DBLDIR
  {
    /// <summary>
    /// These members cover 0x80 to 0x8E only; 0x8F and 0x90 are in REF_MULT_TPS_MASQUAGE_ESCARGOT.
    /// </summary>
    DBLDIR_ON = 0x80,
    ID_SECONDAIRE = 0x81,
    NUM_TIME_SLOT = 0x82,
    ID_CORRESPONDANT = 0x83,
    NB_CELL = 0x84,
    PUISSANCE = 0x85,
    TPS_MASQ = 0x86,
    TPS_OCCULT_TS1 = 0x87,
    TPS_OCCULT_TS2 = 0x88,
    TPS_OCCULT_TS3 = 0x89,
    TPS_OCCULT_TS4 = 0x8A,
    NB_FAISCEAU_ADJ = 0x8B,
    BROUILLARD_DISQ = 0x8C,
    DELTA_BROUILLARD = 0x8D,
    MAX_CELL_DISQ = 0x8E,
  }

  /// <summary>
  /// Identifiants des paramètres du bloc escargot
  /// </summary>
  public enum REF_MULT_TPS_MASQUAGE_ESCARGOT
  {
    /// <summary>
    /// These four values equal MULT_PS_ESCARGOT, F1_SEUL, DBL_DIR_MULT_PS_ESCARGOT and
    /// DBL_DIR_F1_SEUL in FCT_COM_NIVEAU_2, one simple-direction and one double-direction pair.
    /// </summary>
    BASSE = 0x2E,
    F1_SEUL = 0x2F,
    BASSE_DBLDIR = 0x8F,
    F1_SEUL_DBLDIR = 0x90,
  }

  #endregion


}
