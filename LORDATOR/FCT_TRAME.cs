/*
 * Builds the byte frames sent to the bus cards and decodes fields from their answers. It also does
 * the timing arithmetic that turns per-slot beam counts into slot gaps, a sync period and
 * occultation steps in card units. Most writers build a WRITE_nn frame: byte 1 is the frame length
 * minus 2, byte 2 a function group, byte 3 a sub-command, then data low byte first; most READ_
 * methods take the value from byte 4 (and byte 5 for 16-bit words). Methods returning TRAME arrays
 * give ordered sequences whose first element selects a card with an IDENTIFICATION frame carrying
 * its 4-byte address, so the later frames depend on being sent after it. The database helpers read
 * per-slot beam maxima from the BARRIERES table and place relay frames into a caller's TRAME array
 * at computed positions. All members are static and the only shared value is the TEMPS_CADENCE
 * constant, so calls keep no state between them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using FU_COM;
using System.Data.OleDb;

namespace LORDATOR
{
    public class FCT_TRAME
    {
        #region CONSTANTES
        private enum F_EMB : int
        {
            CHAR = 1,
            LONG = 4,
            INT = 2,
        }
        /// <summary>
        /// Transmission time per beam in seconds, used by TPS_SYNCHRO.
        /// </summary>
        public const double TEMPS_CADENCE = 0.00015; //Temps par emission cellule en seconde


        #endregion
        /// <summary>
        /// Splits ID into four bytes with the least significant byte first. Example: 300 (0x12C)
        /// gives 2C 01 00 00.
        /// </summary>
        public static byte[] CONV_ID(int ID)
        {
            byte[] IDBYTE = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                // Each pass keeps bits 8i to 8i+7 of ID; because >> on int is arithmetic, a
                // negative ID such as -1 gives FF FF FF FF rather than throwing.
                IDBYTE[i] = (byte)(ID >> (8 * i));
            }
            return IDBYTE;
        }
        /// <summary>
        /// Converts each slot gap from seconds to 250 ns units. Example: 0.0001 s gives 400. Values
        /// are truncated, not rounded, and only four entries are read.
        /// </summary>
        public static int[] PROG_TPS_ENTRE_TIME_SLOT(double[] TpsEntreTimeSlot)
        //Le résultat en secs des crét temps
        {
            // An input array shorter than four throws IndexOutOfRangeException at the first
            // missing index.
            int[] NEW_TPS = new int[4];
            for (int i = 0; i < 4; i++)
            {
                // 250 * 10^-9 is the 250 ns unit, and the quotient is truncated toward zero, so a
                // floating result landing just below a whole number loses one unit; a gap of 0
                // gives 0. The 10 µs from TPS_ENTRE_TIME_SLOT (base 4, 10 beams) gives 40, base
                // times beams, when the quotient comes out exact.
                NEW_TPS[i] = (int)((double)TpsEntreTimeSlot[i] / (250 * Math.Pow(10, -9)));
            }
            return NEW_TPS;
        }
        /// <summary>
        /// Gap after a slot = base * max beams * 250 ns. Example: base 4 and 10 beams gives 10 µs.
        /// Empty slots get 0.
        /// </summary>
        public static double[] TPS_ENTRE_TIME_SLOT(byte[] NB_CELLULE_MAX_PAR_TIMESLOT, int BaseCalcul)
        {
            // The result always has four entries, and the input must have at least four or the
            // loop throws.
            double[] TPS = new double[4];
            for (int i = 0; i < 4; i++)
            {
                // An empty slot (0 beams) gets no gap, and TPS_SYNCHRO skips such slots as well,
                // so their gap value never counts.
                if (NB_CELLULE_MAX_PAR_TIMESLOT[i] != 0)
                {
                    // The left part is an int product (BaseCalcul * beams * 250) before the
                    // multiplication by a double, so with 255 beams a BaseCalcul above about
                    // 33,686 wraps past int range before the conversion.
                    TPS[i] = (BaseCalcul) * NB_CELLULE_MAX_PAR_TIMESLOT[i] * 250 * Math.Pow(10, -9);
                }
                else TPS[i] = 0;
            }
            return TPS;
        }
        /// <summary>
        /// Each used slot costs its beam count plus 2, and the result is how many of these cycles
        /// fit in 40. Example: {10,0,6,0} gives 12 + 8 = 20, so 40 / 20 = 2. With all slots empty
        /// the divisor is 0, giving infinity, and the int cast of that result is not defined.
        /// </summary>
        public static int NB_TIMESLOT_PAR_SYNCHRO(byte[] NB_CELLULE_MAX_PAR_TIME_SLOT)
        {
            // A double accumulator makes the final division floating-point, so an all-empty input
            // reaches 40 / 0 without a DivideByZeroException.
            double NbTimeSlot = 0;
            for (int i = 0; i < 4; i++)
            {
                // Each used slot adds its beams plus 2; an empty slot adds nothing, not even the
                // 2.
                if (NB_CELLULE_MAX_PAR_TIME_SLOT[i] != 0)
                    NbTimeSlot += (NB_CELLULE_MAX_PAR_TIME_SLOT[i] + 2);
            }
            // Math.Round rounds halves to even by default: a cycle of 16 gives 40 / 16 = 2.5,
            // which becomes 2, and a cycle of 80 or more gives 0. TPS_SYNCHRO would then multiply
            // by that 0, and RESOLUTION_MOYENNE would divide by it.
            return (int)Math.Round(40 / NbTimeSlot);
        }
        /// <summary>
        /// Sync period = (sum over used slots of TEMPS_CADENCE * (beams + 1) + gap after that slot)
        /// * slots per sync + an extra delay that depends on the CAN bit rate code. Example: one
        /// slot of 10 beams with no gap, 4 per sync, code 7: (0.00015 * 11) * 4 + 0.002 = 0.0086 s.
        /// </summary>
        public static double TPS_SYNCHRO(int BitRateCan, byte[] NbCelluleMax, int NbTimeSlotParSynchro, double[] TpsEntreTimeSlot)
        {
            // Starting at zero means that with every slot empty only the extra delay remains: 0 *
            // NbTimeSlotParSynchro + DelaiComplementaire.
            double TpsSynchro = 0;
            // Bit rate codes other than 7, 1 and 19 keep this 4.2 ms default, the same value as
            // code 19.
            double DelaiComplementaire = 4.2 * Math.Pow(10, -3);
            // Code 7 selects 2 ms and code 1 selects 50 µs; these are the only two codes that
            // change the value.
            switch (BitRateCan)
            {
                case 7:
                    DelaiComplementaire = 2 * Math.Pow(10, -3);
                    break;
                case 1:
                    DelaiComplementaire = 50 * Math.Pow(10, -6);
                    break;
                case 19:
                    DelaiComplementaire = 4.2 * Math.Pow(10, -3);
                    break;
            }
            for (int i = 0; i < 4; i++)
            {
                if (NbCelluleMax[i] != 0)
                {
                    // NbCelluleMax and TpsEntreTimeSlot are indexed together, so both need four
                    // entries in the same slot order. Each slot counts one emission time more than
                    // its beam count: 10 beams give 11 * 0.00015 = 1.65 ms.
                    TpsSynchro += TEMPS_CADENCE * (NbCelluleMax[i] + 1) + TpsEntreTimeSlot[i];
                }
            }
            // The per-cycle sum is multiplied by the cycle count and the delay is added once per
            // sync, not per cycle. Example: 1.65 ms plus a 10 µs gap, 2 cycles, code 1: 1.66 ms *
            // 2 + 0.05 ms = 3.37 ms.
            TpsSynchro = TpsSynchro * NbTimeSlotParSynchro + DelaiComplementaire;
            return TpsSynchro;
        }
        /// <summary>
        /// The card counts the sync period in 2 µs ticks and the field holds 65535 minus that
        /// count. Example: 0.0086 s is 4300 ticks, giving 61235. A period longer than about 131 ms
        /// makes the value negative.
        /// </summary>
        public static int PROG_TPS_SYNCHRO(double TpsSynchro)
        {
            // The (int) cast truncates, so the 2 µs tick count is rounded down and the programmed
            // value up. A quotient of 1685 ticks gives 63850, which WRITE_TPS_SYNCHRO sends as 6A
            // F9.
            return 65535 - (int)(TpsSynchro / (2 * Math.Pow(10, -6)));
        }
        /// <summary>
        /// Reverses PROG_TPS_SYNCHRO from the little-endian word at bytes 4 and 5 of a read frame.
        /// Example: 61235 gives (65535 - 61235) * 2 µs = 0.0086 s.
        /// </summary>
        public static double TPS_SYNCHRO_FROM_PROG(byte[] Trame_TpsSynchro)
        {
            // Bytes 4 and 5 are the positions WRITE_TPS_SYNCHRO fills and READ_TPS_SYNCHRO reads,
            // so this turns that word back into seconds; the fraction dropped by PROG_TPS_SYNCHRO
            // is lost, up to 2 µs.
            return ((65535 - (Trame_TpsSynchro[4] + Trame_TpsSynchro[5] * 256)) * (2 * Math.Pow(10, -6)));
        }
        /// <summary>
        /// Rounds to the nearest step of the given resolution; it must use the same units as Tps.
        /// </summary>
        public static int PROG_TPS_OCCULTATION(double Tps, double Resolution)
        {
            // Math.Round goes to the even neighbour at a half, so 2.5 steps give 2 and 3.5 give 4.
            // With the resolution from RESOLUTION_MOYENNE, 10 ms at 2.15 ms per slot gives
            // round(4.65) = 5.
            return (int)Math.Round(Tps / Resolution);
        }
        /// <summary>
        /// Average time per slot in seconds. A zero slot count gives infinity, not an exception.
        /// </summary>
        public static double RESOLUTION_MOYENNE(int NbTimeSlotParSynchro, double TpsSynchro)
        {
            // Example: 0.0086 s over 4 slots gives 0.00215 s per slot, the resolution
            // PROG_TPS_OCCULTATION can divide by.
            return ((double)TpsSynchro / NbTimeSlotParSynchro);
        }
        /// <summary>
        /// Returns 1 on a wrong length and leaves ID unchanged; returns 0 on success. Byte 3 is
        /// scaled by 65536 and byte 2 by 256, so byte 1 is the low byte and byte 4 is ignored.
        /// </summary>
        public static short Trame_ID(byte[] Trame_ID, ref int ID)
        {
            // The length must be exactly 5. CONV_ID writes its 4-byte address at bytes 1 to 4 of
            // an IDENTIFICATION frame, and this decodes only the low three of them.
            if (Trame_ID.Length != 5)
                return 1;
            // Example: bytes 1 to 3 = 2C 01 00 give 0x2C + 0x01 * 256 = 300; Math.Pow(16, 4) and
            // Math.Pow(16, 2) are the exact powers 65536 and 256.
            ID = (Trame_ID[3] * (int)Math.Pow(16, 4) + Trame_ID[2] * (int)Math.Pow(16, 2) + Trame_ID[1]);
            return 0;
        }
        /// <summary>
        /// Returns 1 and leaves Type_Carte unchanged unless the frame has exactly two bytes.
        /// Otherwise byte 1 is cast straight to TYPE_CARTE_COM, so a byte with no matching member
        /// still becomes that numeric enum value.
        /// </summary>
        public static short Trame_TYPE(byte[] Trame_TYPE, ref TYPE_CARTE_COM Type_Carte)
        {
            if (Trame_TYPE.Length != 2)
                return 1;
            Type_Carte = (TYPE_CARTE_COM)Trame_TYPE[1];
            return 0;
        }
        /// <summary>
        /// Returns 1 on a wrong length and leaves Passerelle unchanged; only 5-byte frames are
        /// decoded, from bytes 2 (high) to 4 (low).
        /// </summary>
        public static short Trame_Passerelle(byte[] Trame_Passerelle, ref int Passerelle)
        {
            if (Trame_Passerelle.Length != 5)
                return 1;
            // Example: bytes 2 to 4 = 00 01 2C give 0x01 * 256 + 0x2C = 300; the byte order is the
            // reverse of Trame_ID, where the low byte comes first.
            Passerelle = (int)(Trame_Passerelle[2] * Math.Pow(16, 4) + Trame_Passerelle[3] * Math.Pow(16, 2) + Trame_Passerelle[4]);
            return 0;
        }
        /// <summary>
        /// Byte-compares from index 3 to the end of the written frame. A shorter read frame causes
        /// IndexOutOfRange, which the catch reports as a mismatch (1).
        /// </summary>
        public static short COMPARE_WRITE_READ(byte[] Trame_Write, byte[] Trame_Read)
        {
            try
            {
                // Bytes 0 to 2 are never compared, and any bytes of Trame_Read past the length of
                // Trame_Write are ignored, so only the written payload from byte 3 on has to
                // match. A null frame throws inside the try and also yields 1.
                for (int i = 3; i < Trame_Write.Length; i++)
                {
                    if (Trame_Write[i] != Trame_Read[i])
                        return 1;
                }
                return 0;
            }
            catch
            {
                return 1;
            }
        }
        /// <summary>
        /// Compares write bytes 4..6 (day, month, year of the 7-byte date frame) with supervisor
        /// bytes 5..7; the supervisor frame is offset by one position.
        /// </summary>
        public static short COMPARE_DATE(byte[] Trame_Infos_Superviseur, byte[] Trame_Consigne)
        {
            try
            {
                // Indices 4 to 6 are the day, month and year bytes of the third frame of
                // TRAME_WRITE_HORODATAGE. Supervisor bytes 5 to 7 are where EXTRACT_DATE_HEURE
                // reads day, month and year. The weekday byte is not compared, and both sides stay
                // in BCD, so equality needs no conversion.
                for (int i = 4; i < 7; i++)
                {
                    if (Trame_Infos_Superviseur[i + 1] != Trame_Consigne[i])
                        return 1;
                }
                return 0;
            }
            catch
            {
                return 1;
            }
        }
        /// <summary>
        /// Both times are decoded from BCD as hour, minute, second with the date fixed. Only a card
        /// time more than 5 s ahead fails; a card behind by any amount returns 0. Invalid BCD
        /// values throw and are reported as 1.
        /// </summary>
        public static short COMPARE_HEURE(byte[] Trame_Infos_Superviseur, byte[] Trame_Consigne)
        {
            try
            {
                // Supervisor bytes 3, 2, 1 and setpoint bytes 5, 4, 3 are hour, minute, second.
                // These match EXTRACT_DATE_HEURE and the second frame of TRAME_WRITE_HORODATAGE
                // (seconds at 3, minutes at 4, hours at 5). Fixing both on day 1 keeps the
                // difference within a single day.
                DateTime Heure_PC = new DateTime(1, 1, 1, (int)Fonctions.BCD_VERS_HEXA(Trame_Infos_Superviseur[3]), (int)Fonctions.BCD_VERS_HEXA(Trame_Infos_Superviseur[2]), (int)Fonctions.BCD_VERS_HEXA(Trame_Infos_Superviseur[1]));
                DateTime Heure_C2000 = new DateTime(1, 1, 1, (int)Fonctions.BCD_VERS_HEXA(Trame_Consigne[5]), (int)Fonctions.BCD_VERS_HEXA(Trame_Consigne[4]), (int)Fonctions.BCD_VERS_HEXA(Trame_Consigne[3]));
                // The offset is setpoint minus supervisor: setpoint 12:00:10 against 12:00:04 is
                // +6 s and returns 1, against 12:00:20 it is -10 s and returns 0. Across midnight,
                // setpoint 00:00:02 against 23:59:59 is -86397 s and returns 0.
                TimeSpan Decalage = Heure_C2000 - Heure_PC;
                // The offset in seconds is also printed to the console on every successful decode.
                Console.WriteLine(Decalage.TotalSeconds.ToString());
                if (Decalage.TotalSeconds > 5)
                    return 1;
                else return 0;
            }
            catch
            {
                return 1;
            }
        }
        /// <summary>
        /// Returns three frames: select the card by address and read its type, then write the time
        /// (s, min, h in BCD), then write weekday, day, month and year. The order matters because
        /// the writes go to the card selected by the first frame.
        /// </summary>
        public static TRAME[] TRAME_WRITE_HORODATAGE(int ADRESSE_CARTE, DateTime HoroDatage, byte Numero_Jour)
        {
            // i walks the three frames; the post-increment on the last assignment of each frame
            // moves it to the next one.
            int i = 0;
            TRAME[] Trame = new TRAME[3];
            Trame[i].TRAME_WRITE = new byte[5];
            Trame[i].TRAME_READ = new byte[1];
            Trame[i].TRAME_WRITE[0] = (byte)FCT_COM_NIVEAU_1.IDENTIFICATION;
            // The four address bytes fill positions 1 to 4, least significant first, after the
            // command byte.
            CONV_ID(ADRESSE_CARTE).CopyTo(Trame[i].TRAME_WRITE, 1);
            Trame[i].TRAME_READ = new byte[1];
            // The selection is paired with a one-byte READ_TYPE read frame; the two writes that
            // follow carry no read frame.
            Trame[i++].TRAME_READ[0] = (byte)FCT_COM_NIVEAU_1.READ_TYPE;
            Trame[i].TRAME_WRITE = new byte[6];
            Trame[i].TRAME_WRITE[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            // 0x04 counts the bytes after byte 1: the function code, then seconds, minutes and
            // hours.
            Trame[i].TRAME_WRITE[1] = 0x04;
            Trame[i].TRAME_WRITE[2] = (byte)REF_FCT_ASSERVISSEMENT.HORODATAGE;
            // Each time field goes through HEXA_VERS_BCD, the counterpart of the BCD_VERS_HEXA
            // that EXTRACT_DATE_HEURE and COMPARE_HEURE use to read it back.
            Trame[i].TRAME_WRITE[3] = Fonctions.HEXA_VERS_BCD((byte)HoroDatage.Second);
            Trame[i].TRAME_WRITE[4] = Fonctions.HEXA_VERS_BCD((byte)HoroDatage.Minute);
            Trame[i++].TRAME_WRITE[5] = Fonctions.HEXA_VERS_BCD((byte)HoroDatage.Hour);
            Trame[i].TRAME_WRITE = new byte[7];
            Trame[i].TRAME_WRITE[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            // 0x05 counts the function code and four data bytes: weekday, day, month and year.
            Trame[i].TRAME_WRITE[1] = 0x05;
            Trame[i].TRAME_WRITE[2] = (byte)REF_FCT_ASSERVISSEMENT.JOUR;
            // The weekday number is sent as given, without BCD conversion.
            Trame[i].TRAME_WRITE[3] = Numero_Jour;
            Trame[i].TRAME_WRITE[4] = Fonctions.HEXA_VERS_BCD((byte)HoroDatage.Day);
            Trame[i].TRAME_WRITE[5] = Fonctions.HEXA_VERS_BCD((byte)HoroDatage.Month);
            // ToString("yy") keeps the last two digits of the year, so Byte.Parse sees 0 to 99,
            // and EXTRACT_DATE_HEURE adds 2000 when it reads the year back.
            Trame[i].TRAME_WRITE[6] = Fonctions.HEXA_VERS_BCD(Byte.Parse(HoroDatage.ToString("yy")));
            return Trame;
        }
        /// <summary>
        /// Always addresses card 300, the synthesis card; DELAI is sent as a little-endian 16-bit
        /// value and higher bits are dropped.
        /// </summary>
        public static TRAME[] TRAME_CALAGE_TCY(int DELAI)
        {
            int i = 0;
            TRAME[] Trame = new TRAME[2];
            Trame[i].TRAME_WRITE = new byte[5];
            Trame[i].TRAME_READ = new byte[1];
            Trame[i].TRAME_WRITE[0] = (byte)FCT_COM_NIVEAU_1.IDENTIFICATION;
            CONV_ID(300).CopyTo(Trame[i].TRAME_WRITE, 1);  //Il s'agit de l'adresse de la carte de synthèse
            Trame[i].TRAME_READ = new byte[1];
            Trame[i++].TRAME_READ[0] = (byte)FCT_COM_NIVEAU_1.READ_TYPE;
            Trame[i].TRAME_WRITE = new byte[5];
            Trame[i].TRAME_WRITE[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            // 0x03 counts the function code and the two delay bytes.
            Trame[i].TRAME_WRITE[1] = 0x03;
            Trame[i].TRAME_WRITE[2] = (byte)REF_FCT_ASSERVISSEMENT.CALAGE_TCY;
            // Example: DELAI 1000 (0x3E8) gives E8 03; a negative DELAI sends its low 16 bits in
            // two's complement, so -1 gives FF FF.
            Trame[i].TRAME_WRITE[3] = (byte)DELAI;
            Trame[i++].TRAME_WRITE[4] = (byte)(DELAI >> 8);
            return Trame;
        }
        /// <summary>
        /// The third frame only reads; selection and the WRITE_CC request have to come first.
        /// </summary>
        public static TRAME[] TRAME_READ_HORODATAGE(int ADRESSE_CARTE)
        {
            int i = 0;
            TRAME[] Trame = new TRAME[3];
            Trame[i].TRAME_WRITE = new byte[5];
            Trame[i].TRAME_READ = new byte[1];
            Trame[i].TRAME_WRITE[0] = (byte)FCT_COM_NIVEAU_1.IDENTIFICATION;
            CONV_ID(ADRESSE_CARTE).CopyTo(Trame[i].TRAME_WRITE, 1);
            Trame[i].TRAME_READ = new byte[1];
            Trame[i++].TRAME_READ[0] = (byte)FCT_COM_NIVEAU_1.READ_TYPE;
            Trame[i].TRAME_WRITE = new byte[5];
            Trame[i].TRAME_WRITE[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            // 0x03 counts WRITE_CC and its two data bytes.
            Trame[i].TRAME_WRITE[1] = 0x03;
            Trame[i].TRAME_WRITE[2] = (byte)FCT_COM_NIVEAU_1.WRITE_CC;
            // Bytes 3 and 4 are 0 and 1, the same frame SVCFG_WRITE(0, true) builds.
            Trame[i].TRAME_WRITE[3] = 0;
            Trame[i++].TRAME_WRITE[4] = 1;
            // This element gets only a read frame; its TRAME_WRITE is left unset.
            Trame[i].TRAME_READ = new byte[1];
            Trame[i++].TRAME_READ[0] = (byte)FCT_COM_NIVEAU_1.READ_nn_OK;
            return Trame;
        }
        /// <summary>
        /// The same bytes CFG_READ builds, with the literal 26 in place of a level-2 command.
        /// </summary>
        public static byte[] TRAME_READ_MAX_POOLING()
        {
            return new byte[] { (byte)FCT_COM_NIVEAU_1.WRITE_nn, 0x02, (byte)FCT_COM_NIVEAU_1.READ_nn, 26 };
        }
        /// <summary>
        /// A single-byte frame holding the level-1 command alone; PARAM_OFF below has the same
        /// shape.
        /// </summary>
        public static byte[] PARAM_ON()
        {
            byte[] TRAME_ON = new byte[1];
            TRAME_ON[0] = (byte)FCT_COM_NIVEAU_1.PARAM_ON;
            return TRAME_ON;
        }
        public static byte[] PARAM_OFF()
        {
            byte[] TRAME_OFF = new byte[1];
            TRAME_OFF[0] = (byte)FCT_COM_NIVEAU_1.PARAM_OFF;
            return TRAME_OFF;
        }
        /// <summary>
        /// Byte 1 is 1 because only the function code follows it.
        /// </summary>
        public static byte[] RESET_GENERALE()
        {
            byte[] Trame_Reset = new byte[3];
            Trame_Reset[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            Trame_Reset[1] = (byte)0x1;
            Trame_Reset[2] = (byte)REF_FCT_ASSERVISSEMENT.RESET_GENERALE;
            return Trame_Reset;
        }
        /// <summary>
        /// Selects address 0, so bytes 1 to 4 are all zero; FIND_TYPE_CARTE maps that address to
        /// AUCUNE.
        /// </summary>
        public static byte[] ANNULE_PASSERELLE()
        {
            byte[] Trame_Annule_Passerelle = new byte[5];
            Trame_Annule_Passerelle[0] = (byte)FCT_COM_NIVEAU_1.IDENTIFICATION;
            CONV_ID(0).CopyTo(Trame_Annule_Passerelle, 1);
            return Trame_Annule_Passerelle;
        }
        /// <summary>
        /// Holds the same single READ_TYPE byte that the selection sequences above use as their
        /// read frame.
        /// </summary>
        public static byte[] READ_PASSERELLE()
        {
            byte[] Trame_Read_Pass = new byte[1];
            Trame_Read_Pass[0] = (byte)FCT_COM_NIVEAU_1.READ_TYPE;
            return Trame_Read_Pass;
        }
        /// <summary>
        /// Selects card 300 like the first frame of TRAME_CALAGE_TCY, but in a one-element array
        /// whose TRAME_READ is left unset.
        /// </summary>
        public static TRAME[] PASSERELLE_MAITRE()
        {
            TRAME[] Trame_Passerelle = new TRAME[1];
            Trame_Passerelle[0].TRAME_WRITE = new byte[5];
            Trame_Passerelle[0].TRAME_WRITE[0] = (byte)FCT_COM_NIVEAU_1.IDENTIFICATION;
            CONV_ID(300).CopyTo(Trame_Passerelle[0].TRAME_WRITE, 1);
            return Trame_Passerelle;
        }
        /// <summary>
        /// Address ranges: 300 is the synthesis card, 301 to 399 are auxiliary, 400 to 599 are
        /// emission, 600 and above are reception, and everything below 300 is none.
        /// </summary>
        public static TYPE_CARTE_COM FIND_TYPE_CARTE(int ID)
        {
            // The tests run in rising order, so each else-if only sees IDs above the previous
            // bound. Example: 399 gives SYNTHESE_AUX, 400 and 599 give EMISSION, 600 gives
            // RECEPTION.
            if (ID == 300)
                return TYPE_CARTE_COM.SYNTHESE;
            else if (ID > 300 && ID < 400)
                return TYPE_CARTE_COM.SYNTHESE_AUX;
            else if (ID >= 400 && ID < 600)
                return TYPE_CARTE_COM.EMISSION;
            else if (ID >= 600)
                return TYPE_CARTE_COM.RECEPTION;
            else return TYPE_CARTE_COM.AUCUNE;
        }
        /// <summary>
        /// Each range is split into two blocks of 100, and both blocks share indices. Example:
        /// emission 406 and 506 both give 3. Unknown types give 0.
        /// </summary>
        public static int GIVE_INDEX_FROM_ADRESSE_TYPE(int Adresse, TYPE_CARTE_COM Type)
        {
            // Integer division by 2 makes each even address share an index with the next odd one:
            // emission 406 and 407 both give 3. Synthesis 300 and auxiliary 301 both give 0, and
            // reception addresses past 799 keep growing, so 800 gives 50.
            TYPE_CARTE_COM Temp = Type;
            switch (Temp)
            {
                case TYPE_CARTE_COM.EMISSION:
                    {
                        if (Adresse >= 500)
                            return (Adresse - 500) / 2;
                        return (Adresse - 400) / 2;
                    }
                case TYPE_CARTE_COM.RECEPTION:
                    {
                        if (Adresse >= 700)
                            return (Adresse - 700) / 2;
                        return (Adresse - 600) / 2;
                    }
                case TYPE_CARTE_COM.SYNTHESE:
                    {
                        return (Adresse - 300) / 2;
                    }
                case TYPE_CARTE_COM.SYNTHESE_AUX:
                    {
                        return (Adresse - 300) / 2;
                    }
            }
            return 0;
        }
        /// <summary>
        /// Bytes 1, 2, 3 are seconds, minutes, hours and 5, 6, 7 are day, month and year since
        /// 2000, all in BCD. Bad values return 01/01/0001 01:01:01 as a sentinel instead of
        /// throwing.
        /// </summary>
        public static DateTime EXTRACT_DATE_HEURE(byte[] INFOS_SV)
        {
            try
            {
                // Byte 4 is not read. A frame shorter than eight bytes throws IndexOutOfRange,
                // which the catch also turns into the sentinel.
                return new DateTime(2000 + Fonctions.BCD_VERS_HEXA(INFOS_SV[7]), (int)Fonctions.BCD_VERS_HEXA(INFOS_SV[6]), (int)Fonctions.BCD_VERS_HEXA(INFOS_SV[5]), (int)Fonctions.BCD_VERS_HEXA(INFOS_SV[3]), (int)Fonctions.BCD_VERS_HEXA(INFOS_SV[2]), (int)Fonctions.BCD_VERS_HEXA(INFOS_SV[1]));
            }
            catch
            {
                // A decoded result always has a year of 2000 or later, so a caller can tell this
                // sentinel apart by its year.
                return new DateTime(1, 1, 1, 1, 1, 1);
            }
        }
        /// <summary>
        /// Reads four ASCII characters starting at byte 4.
        /// </summary>
        public static string READ_CODE_PROG(byte[] Trame_Code)
        {
            // ASCIIEncoding replaces any byte above 0x7F with '?'. A frame shorter than eight
            // bytes throws ArgumentOutOfRangeException, which is not caught here.
            ASCIIEncoding encode = new ASCIIEncoding();
            return encode.GetString(Trame_Code, 4, 4);
        }
        public static bool READ_EXTENSION(byte[] Trame_Extension)
        {
            // Any nonzero value in byte 7 counts as true; a frame shorter than eight bytes throws.
            if (Trame_Extension[7] != 0)
                return true;
            return false;
        }

        #region FONCTIONS "WRITE"
        public static byte[] WRITE_ID_SYNCHRO_CAN(int ID)
        {
            // Eight bytes: WRITE_nn, 0x06 for the six that follow, group ID, sub-command SYNCHRO,
            // then the ID least significant first. For example, 300 gives 2C 01 00 00 at bytes 4
            // to 7.
            byte[] INSTRUCTION = new byte[8];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x06;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.SYNCHRO;
            CONV_ID(ID).CopyTo(INSTRUCTION, 4);
            return INSTRUCTION;
        }
        public static byte[] WRITE_ID_MAITRE(int ID)
        {
            // Same eight-byte layout as WRITE_ID_SYNCHRO_CAN; only byte 3 changes, to MAITRE.
            byte[] INSTRUCTION = new byte[8];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x06;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.MAITRE;
            CONV_ID(ID).CopyTo(INSTRUCTION, 4);
            return INSTRUCTION;
        }
        public static byte[] WRITE_ID_SYNTHESE_ALARME(int ID)
        {
            // Same eight-byte layout, with sub-command SYTHESE_ALARME at byte 3.
            byte[] INSTRUCTION = new byte[8];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x06;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.SYTHESE_ALARME;
            CONV_ID(ID).CopyTo(INSTRUCTION, 4);
            return INSTRUCTION;
        }
        public static byte[] WRITE_ID_CORRESPONDANT(int ID)
        {
            // Same eight-byte layout, with sub-command CORRESPONDANT; READ_ID_CORRESPONDANT
            // decodes the answer.
            byte[] INSTRUCTION = new byte[8];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x06;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.CORRESPONDANT;
            CONV_ID(ID).CopyTo(INSTRUCTION, 4);
            return INSTRUCTION;
        }
        /// <summary>
        /// Only the two low bytes of the 4-byte ID written by WRITE_ID_CORRESPONDANT are read back.
        /// </summary>
        public static int READ_ID_CORRESPONDANT(byte[] Trame_Read)
        {
            // Example: bytes 4 and 5 = 2C 01 give 0x01 * 256 + 0x2C = 300; an ID of 65536 or more
            // comes back reduced modulo 65536.
            return Trame_Read[5] * 256 + Trame_Read[4];
        }
        public static byte[] WRITE_NB_TIMESLOT(byte NbTimeSlot)
        {
            // Five bytes: WRITE_nn, 0x03 for the three that follow, group ID, sub-command
            // NB_TIMESLOT_DETECTE and the one-byte value. The other one-byte writers below share
            // this layout.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.NB_TIMESLOT_DETECTE;
            INSTRUCTION[4] = NbTimeSlot;
            return INSTRUCTION;
        }
        public static byte READ_NB_TIME_SLOT(byte[] Trame_Read)
        {
            // Byte 4 is where the one-byte writers put their value, and the one-byte readers below
            // all take it from there.
            return Trame_Read[4];
        }
        public static byte[] WRITE_TPS_SYNCHRO(int TpsSynchro)
        {
            // Six bytes with 0x04 as the count; the value is sent low byte first, and only its low
            // 16 bits are kept.
            byte[] INSTRUCTION = new byte[6];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x04;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.TPS_SYNCHRO;
            // Example: the 63850 from PROG_TPS_SYNCHRO becomes 6A F9 at bytes 4 and 5.
            INSTRUCTION[4] = (byte)TpsSynchro;
            INSTRUCTION[5] = (byte)(TpsSynchro >> 8);
            return INSTRUCTION;
        }
        public static int READ_TPS_SYNCHRO(byte[] Trame_Read)
        {
            // Rebuilds the word as low + high * 256, the inverse of the write: 6A F9 gives 63850.
            return Trame_Read[4] + Trame_Read[5] * 256;
        }
        public static byte[] WRITE_NUM_TIME_SLOT(byte NumTimeSlot)
        {
            // One-byte layout with sub-command NUM_TIMESLOT.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.NUM_TIMESLOT;
            INSTRUCTION[4] = NumTimeSlot;
            return INSTRUCTION;
        }
        public static byte READ_NUM_TIME_SLOT(byte[] Trame_Read)
        {
            return Trame_Read[4];
        }
        public static byte[] WRITE_NB_CELLULE(byte NbCellule)
        {
            // One-byte layout with sub-command NB_CELLULE.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.NB_CELLULE;
            INSTRUCTION[4] = NbCellule;
            return INSTRUCTION;
        }
        public static byte READ_NB_CELLULE(byte[] Trame_Read)
        {
            return Trame_Read[4];
        }
        /// <summary>
        /// Only indices 0 to 7 set a sub-command; any other index leaves byte 3 at 0. The value is
        /// sent as a little-endian 16-bit word.
        /// </summary>
        public static byte[] WRITE_TPS_OCCULT(int TpsOccult, int index)
        {
            byte[] INSTRUCTION = new byte[6];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x04;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            switch (index)
            {
                case 0:
                    INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.TPS_OCCULTATION_TIMESLOT_1;
                    break;
                case 1:
                    INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.TPS_OCCULTATION_TIMESLOT_2;
                    break;
                case 2:
                    INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.TPS_OCCULTATION_TIMESLOT_3;
                    break;
                case 3:
                    INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.TPS_OCCULTATION_TIMESLOT_4;
                    break;
                case 4:
                    INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.TPS_OCCULTATION_TIMESLOT_5;
                    break;
                case 5:
                    INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.TPS_OCCULTATION_TIMESLOT_6;
                    break;
                case 6:
                    INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.TPS_OCCULTATION_TIMESLOT_7;
                    break;
                case 7:
                    INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.TPS_OCCULTATION_TIMESLOT_8;
                    break;
            }
            // Example: an occultation of 5 steps from PROG_TPS_OCCULTATION is sent as 05 00;
            // values above 65535 lose their high bits.
            INSTRUCTION[4] = (byte)TpsOccult;
            INSTRUCTION[5] = (byte)(TpsOccult >> 8);
            return INSTRUCTION;
        }
        /// <summary>
        /// The result is Resolution times the raw word, rounded to a multiple of 10, then cast to
        /// short.
        /// </summary>
        public static short READ_TPS_OCCULT(byte[] Trame_Read, double Resolution)
        {
            // Example: Resolution 2.15 and raw word 5 give 10.75, and Math.Round(1.075) is 1, so
            // the result is 10. A product of exactly 25 gives round(2.5) = 2 by half-to-even, so
            // 20.
            double Valeur = Resolution * (Trame_Read[4] + Trame_Read[5] * 256);
            return (short)(Math.Round(Valeur / 10) * 10);

        }
        public static byte[] WRITE_TPS_MASQUAGE(int TpsMasquage)
        {
            byte[] INSTRUCTION = new byte[6];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x04;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.TPS_MASQUAGE;
            INSTRUCTION[4] = (byte)TpsMasquage;
            INSTRUCTION[5] = (byte)(TpsMasquage >> 8);
            return INSTRUCTION;
        }
        public static short READ_TPS_MASQUAGE(byte[] Trame_Read, double Resolution)
        {
            // Divided by 1000 before rounding, so this result is in a unit 1000 times larger than
            // READ_TPS_OCCULT.
            double Valeur = (Resolution * (Trame_Read[4] + Trame_Read[5] * 256)) / 1000;
            // Example: Resolution 2150 and raw word 4 give 8600 / 1000 = 8.6, rounded to 9; a
            // quotient of exactly 2.5 rounds to 2.
            return (short)Math.Round(Valeur);

        }
        public static byte[] WRITE_TPS_MULT_ESCARGOT(int MultEscargot)
        {
            // Uses the function group MULT_TPS_MASQUAGE_ESCARGOT from REF_FCT_ASSERVISSEMENT
            // rather than the ID group, with sub-command BASSE and a 16-bit value low byte first.
            byte[] Instruction = new byte[6];
            Instruction[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            Instruction[1] = 0x04;
            Instruction[2] = (byte)REF_FCT_ASSERVISSEMENT.MULT_TPS_MASQUAGE_ESCARGOT;
            Instruction[3] = (byte)REF_MULT_TPS_MASQUAGE_ESCARGOT.BASSE;
            Instruction[4] = (byte)MultEscargot;
            Instruction[5] = (byte)(MultEscargot >> 8);
            return Instruction;
        }
        /// <summary>
        /// Example: bytes 4 and 5 = 80 01 give 384 / 256 = 1.5, and times TPS_MASQUAGE 40 that
        /// gives 60. Dividing by 256.0 keeps the arithmetic in floating point so the fraction lasts
        /// until the final rounding.
        /// </summary>
        public static short READ_TPS_MULT_ESCARGOT(byte[] Trame_Read, short TPS_MASQUAGE)
        {
            // Valeur 16 bits (octet bas, octet haut) ramenée sur 256 puis multipliée par le temps de masquage.
            return (short)Math.Round((((Trame_Read[4] + (Trame_Read[5] * 256))) / 256.0 * TPS_MASQUAGE)); //On doit obtenir un chiffre entre 0 et 255
            //On divise le dernier par 256 pour obtenir un chiffre entre 0 et 256 afin de ne pas perdre de précision durant la transformation
        }
        public static byte[] WRITE_F1_SEUL(bool F1Seul)
        {
            // Same function group as WRITE_TPS_MULT_ESCARGOT, with sub-command F1_SEUL and a
            // one-byte flag of 1 or 0.
            byte[] Instruction = new byte[5];
            Instruction[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            Instruction[1] = 0x03;
            Instruction[2] = (byte)REF_FCT_ASSERVISSEMENT.MULT_TPS_MASQUAGE_ESCARGOT;
            Instruction[3] = (byte)REF_MULT_TPS_MASQUAGE_ESCARGOT.F1_SEUL;
            Instruction[4] = (byte)(F1Seul ? 1 : 0);
            return Instruction;
        }
        public static bool READ_F1_SEUL(byte[] Trame_Read)
        {
            // Only a stored 1 reads as true; 2 or any other nonzero value reads as false, unlike
            // READ_ANTI_STROBO, where any nonzero value is true.
            if (Trame_Read[4] == 1)
                return true;
            else return false;
        }
        public static byte[] WRITE_DISQ_FORCEE(byte Masque)
        {
            // One-byte layout with sub-command MASQUE_DISQUE; the mask byte is what
            // READ_DISQ_FORCEE unpacks.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.MASQUE_DISQUE;
            INSTRUCTION[4] = Masque;
            return INSTRUCTION;
        }
        /// <summary>
        /// Unpacks the mask with bit 0 in element 0, one element per beam.
        /// </summary>
        public static bool[] READ_DISQ_FORCEE(byte[] Trame_Read)
        {
            int Masque = Trame_Read[4];
            bool[] RESULTAT = new bool[8];
            for (int i = 0; i < 8; i++)
            {
                // Tests the lowest bit, then shifts right so the next bit comes down. Example:
                // mask 0x05 sets elements 0 and 2 and clears the other six.
                RESULTAT[i] = (Masque & 0x01) == 1 ? true : false;
                Masque = Masque >> 1;
            }
            return RESULTAT;
        }
        public static byte[] WRITE_NB_FAISCEAU_ADJ(byte NbFaisceauAdj)
        {
            // One-byte layout with sub-command NB_FAISCEAU_ADJ.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.NB_FAISCEAU_ADJ;
            INSTRUCTION[4] = NbFaisceauAdj;
            return INSTRUCTION;
        }
        /// <summary>
        /// Returns the stored value minus one, but WRITE_NB_FAISCEAU_ADJ sends the value unchanged.
        /// A stored 0 wraps around to 255.
        /// </summary>
        public static byte READ_NB_FAISCEAU_ADJ(byte[] Trame_Read)
        {
            return (byte)(Trame_Read[4] - 1);
        }
        public static byte[] WRITE_RETRY_INFO_ALARME(byte NbRetryInfoAlarme)
        {
            // One-byte layout with sub-command RETRY_ALARME.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.RETRY_ALARME;
            INSTRUCTION[4] = NbRetryInfoAlarme;
            return INSTRUCTION;
        }
        public static byte[] WRITE_NB_TIMESLOT_PAR_SYNCHRO(byte NbTimeSlotParSynchro)
        {
            // NB_TIMESLOT_PAR_SYNCHRO returns an int, so a caller has to cast it to byte, which
            // keeps only the low 8 bits.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.NB_TIMESLOT_PAR_SYNCHRO;
            INSTRUCTION[4] = NbTimeSlotParSynchro;
            return INSTRUCTION;
        }
        /// <summary>
        /// index chooses both the sub-command and the array element, so it must be 0 to 3. Any
        /// other value leaves byte 3 at 0 or throws.
        /// </summary>
        public static byte[] WRITE_TPS_ENTRE_TIMESLOT(int[] TpsEntreTimeSlot, int index)
        {
            // TpsEntreTimeSlot has the int[4] shape PROG_TPS_ENTRE_TIME_SLOT returns, already in
            // 250 ns units.
            byte[] INSTRUCTION = new byte[6];

            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x04;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            switch (index)
            {
                case 0:
                    INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.TPS_ENTRE_TIMESLOT1;
                    break;
                case 1:
                    INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.TPS_ENTRE_TIMESLOT2;
                    break;
                case 2:
                    INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.TPS_ENTRE_TIMESLOT3;
                    break;
                case 3:
                    INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.TPS_ENTRE_TIMESLOT4;
                    break;
            }
            // Example: 40 units (10 µs) are sent as 28 00; units above 65535 lose their high bits.
            INSTRUCTION[4] = (byte)TpsEntreTimeSlot[index];
            INSTRUCTION[5] = (byte)(TpsEntreTimeSlot[index] >> 8);
            return INSTRUCTION;
        }
        public static byte[] WRITE_TMP_HAUTE(byte TempHaute)
        {
            // One-byte layout with sub-command TEMPERATURE_HAUTE; the value has the type
            // TEMPS_VERS_PROG returns.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.TEMPERATURE_HAUTE;
            INSTRUCTION[4] = TempHaute;
            return INSTRUCTION;
        }
        public static byte READ_NB_TMP_HAUTE(byte[] Trame_Read)
        {
            // Returns the raw programmed byte; PROG_VERS_TEMP turns such a byte back into a
            // temperature.
            return Trame_Read[4];
        }

        public static byte[] WRITE_TMP_BASSE(byte TempBasse)
        {
            // One-byte layout with sub-command TEMPERATURE_BASSE.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.TEMPERATURE_BASSE;
            INSTRUCTION[4] = TempBasse;
            return INSTRUCTION;
        }
        public static byte READ_NB_TMP_BASSE(byte[] Trame_Read)
        {
            return Trame_Read[4];
        }
        public static byte[] WRITE_NB_RETRY_POOLING(byte NbRetryPooling)
        {
            // One-byte layout with sub-command RETRY_POOLING.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.RETRY_POOLING;
            INSTRUCTION[4] = NbRetryPooling;
            return INSTRUCTION;
        }
        public static byte[] WRITE_MAX_POOLING(byte MaxPooling)
        {
            // One-byte layout with sub-command MAX_POOLING.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.MAX_POOLING;
            INSTRUCTION[4] = MaxPooling;
            return INSTRUCTION;
        }
        public static byte READ_MAX_POOLING(byte[] Trame_Read)
        {
            return Trame_Read[4];
        }
        public static byte[] WRITE_PERIODE_TIMING(byte PeriodeTiming)
        {
            // One-byte layout with sub-command PERIODE_TIMING.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.PERIODE_TIMING;
            INSTRUCTION[4] = PeriodeTiming;
            return INSTRUCTION;
        }

        public static byte[] WRITE_MAX_CELLULE_DISQ(byte MaxCElluleDisq)
        {
            // One-byte layout with sub-command MAX_CELL_DISQ.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.MAX_CELL_DISQ;
            INSTRUCTION[4] = MaxCElluleDisq;
            return INSTRUCTION;
        }
        public static byte READ_MAX_CELLULE_DISQ(byte[] Trame_Read)
        {
            return Trame_Read[4];
        }
        public static byte[] WRITE_PUISSANCE_EMETTEUR(byte PuissanceEmetteur)
        {
            // One-byte layout with sub-command PUISS_EMETTEUR.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.PUISS_EMETTEUR;
            INSTRUCTION[4] = PuissanceEmetteur;
            return INSTRUCTION;
        }
        public static byte READ_PUISSANCE_EMETTEUR(byte[] Trame_Read)
        {
            return Trame_Read[4];
        }
        public static byte[] WRITE_PERIODE_BROUILLARD(byte PeriodeBrouillard)
        {
            // One-byte layout with sub-command PERIODE_BROUILLARD.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.PERIODE_BROUILLARD;
            INSTRUCTION[4] = PeriodeBrouillard;
            return INSTRUCTION;
        }
        public static byte READ_PERIODE_BROUILLARD(byte[] Trame_Read)
        {
            return Trame_Read[4];
        }
        public static byte[] WRITE_DELTA_BROUILLARD(byte DeltaBrouillard)
        {
            // One-byte layout with sub-command DELTA_BROUILLARD.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.DELTA_BROUILLARD;
            INSTRUCTION[4] = DeltaBrouillard;
            return INSTRUCTION;
        }
        public static byte READ_DELTA_BROUILLARD(byte[] Trame_Read)
        {
            return Trame_Read[4];
        }
        public static byte[] WRITE_PERIODE_CYCLIQUE(int PeriodeCyclique)
        {
            // 16-bit layout with sub-command PERIODE_CYCLIQUE; 300 is sent as 2C 01, and
            // READ_PERIODE_CYCLIQUE reads it back as 300.
            byte[] INSTRUCTION = new byte[6];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x04;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.PERIODE_CYCLIQUE;
            INSTRUCTION[4] = (byte)PeriodeCyclique;
            INSTRUCTION[5] = (byte)(PeriodeCyclique >> 8);
            return INSTRUCTION;
        }
        public static int READ_PERIODE_CYCLIQUE(byte[] Trame_Read)
        {
            return Trame_Read[4] + Trame_Read[5] * 256;
        }
        public static byte[] WRITE_NB_CELLULE_MAX(byte[] NbCelluleMax, int index)
        {
            // NbCelluleMax has the byte[4] shape MAX_FAISCEAU_PAR_TIMESLOT returns. index 0 to 3
            // picks both the sub-command and the element; any other index leaves byte 3 at 0, or
            // throws when the element is read.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            switch (index)
            {
                case 0:
                    INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.NB_CELLULE_MAX_TIMESLOT1;
                    break;
                case 1:
                    INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.NB_CELLULE_MAX_TIMESLOT2;
                    break;
                case 2:
                    INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.NB_CELLULE_MAX_TIMESLOT3;
                    break;
                case 3:
                    INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.NB_CELLULE_MAX_TIMESLOT4;
                    break;
            }
            INSTRUCTION[4] = (NbCelluleMax[index]);
            return INSTRUCTION;
        }
        public static byte READ_NB_CELLULE_MAX(byte[] Trame_Read)
        {
            return Trame_Read[4];
        }
        public static byte[] WRITE_ID_SYNTHESE_AUX(int ID)
        {
            // Eight-byte ID layout with sub-command SYNTHESE_AUXILIAIRE.
            byte[] INSTRUCTION = new byte[8];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x06;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.SYNTHESE_AUXILIAIRE;
            CONV_ID(ID).CopyTo(INSTRUCTION, 4);
            return INSTRUCTION;
        }
        public static byte[] WRITE_ID_RESET(int ID)
        {
            // Eight-byte ID layout with sub-command RESET.
            byte[] INSTRUCTION = new byte[8];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x06;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.RESET;
            CONV_ID(ID).CopyTo(INSTRUCTION, 4);
            return INSTRUCTION;
        }
        public static byte[] WRITE_ANTI_STROBO(bool AntiStrobo)
        {
            // One-byte layout with sub-command ANTI_STROBO and a flag of 1 or 0.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.ANTI_STROBO;
            INSTRUCTION[4] = AntiStrobo ? (byte)1 : (byte)0;
            return INSTRUCTION;
        }
        public static bool READ_ANTI_STROBO(byte[] Trame_Read)
        {
            // Any nonzero byte reads as true.
            if (Trame_Read[4] != 0)
                return true;
            return false;
        }
        public static byte[] WRITE_AP_AUX(byte ApAux)
        {
            // One-byte layout with sub-command AP_AUXILIAIRE.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.ID;
            INSTRUCTION[3] = (byte)REF_ID_SVPERSONNALISE.AP_AUXILIAIRE;
            INSTRUCTION[4] = ApAux;
            return INSTRUCTION;
        }
        public static byte READ_AP_AUX(byte[] Trame_Read)
        {
            return Trame_Read[4];
        }
        public static byte[] WRITE_DBLDIR_ON(bool DblDirOn)
        {
            // From here most writers use the function group DOUBLE_DIRECTION at byte 2 with
            // REF_DBLDIR sub-commands, in the same one-byte, 16-bit and 4-byte ID layouts as the
            // ID group above.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.DOUBLE_DIRECTION;
            INSTRUCTION[3] = (byte)REF_DBLDIR.DBLDIR_ON;
            INSTRUCTION[4] = DblDirOn ? (byte)1 : (byte)0;
            return INSTRUCTION;
        }
        public static bool READ_DBLDIR_ON(byte[] Trame_Read)
        {
            if (Trame_Read[4] != 0)
                return true;
            return false;
        }
        public static byte[] WRITE_ID_SECONDAIRE(int ID)
        {
            // Eight-byte ID layout in the DOUBLE_DIRECTION group, with sub-command ID_SECONDAIRE.
            byte[] INSTRUCTION = new byte[8];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x06;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.DOUBLE_DIRECTION;
            INSTRUCTION[3] = (byte)REF_DBLDIR.ID_SECONDAIRE;
            CONV_ID(ID).CopyTo(INSTRUCTION, 4);
            return INSTRUCTION;
        }
        public static byte[] WRITE_DBLDIR_NUM_TIME_SLOT(byte NumTimeSlot)
        {
            // One-byte layout in the DOUBLE_DIRECTION group, with sub-command NUM_TIME_SLOT.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.DOUBLE_DIRECTION;
            INSTRUCTION[3] = (byte)REF_DBLDIR.NUM_TIME_SLOT;
            INSTRUCTION[4] = NumTimeSlot;
            return INSTRUCTION;
        }
        public static byte READ_DBLDIR_NUM_TIME_SLOT(byte[] Trame_Read)
        {
            return Trame_Read[4];
        }
        public static byte[] WRITE_DBLDIR_ID_CORRESPONDANT(int ID)
        {
            // Eight-byte ID layout in the DOUBLE_DIRECTION group, with sub-command
            // ID_CORRESPONDANT.
            byte[] INSTRUCTION = new byte[8];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x06;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.DOUBLE_DIRECTION;
            INSTRUCTION[3] = (byte)REF_DBLDIR.ID_CORRESPONDANT;
            CONV_ID(ID).CopyTo(INSTRUCTION, 4);
            return INSTRUCTION;
        }
        public static int READ_DBLDIR_ID_CORRESPONDANT(byte[] Trame_Read)
        {
            // As in READ_ID_CORRESPONDANT, only bytes 4 and 5 are combined, low byte first, so 2C
            // 01 gives 300.
            return Trame_Read[5] * 256 + Trame_Read[4];
        }
        public static byte[] WRITE_DBlDIR_NB_CELLULE(byte NbCellule)
        {
            // One-byte layout in the DOUBLE_DIRECTION group, with sub-command NB_CELL.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.DOUBLE_DIRECTION;
            INSTRUCTION[3] = (byte)REF_DBLDIR.NB_CELL;
            INSTRUCTION[4] = NbCellule;
            return INSTRUCTION;
        }
        public static byte READ_DBLDIR_NB_CELLULE(byte[] Trame_Read)
        {
            return Trame_Read[4];
        }
        public static byte[] WRITE_DBLDIR_PUISSANCE_EMETTEUR(byte PuissanceEmetteur)
        {
            // One-byte layout in the DOUBLE_DIRECTION group, with sub-command PUISSANCE.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.DOUBLE_DIRECTION;
            INSTRUCTION[3] = (byte)REF_DBLDIR.PUISSANCE;
            INSTRUCTION[4] = PuissanceEmetteur;
            return INSTRUCTION;
        }
        public static byte READ_DBLDIR_PUISSANCE_EMETTEUR(byte[] Trame_Read)
        {
            return Trame_Read[4];
        }
        public static byte[] WRITE_DBLDIR_TPS_MASQUAGE(int TpsMasquage)
        {
            // 16-bit layout in the DOUBLE_DIRECTION group, with sub-command TPS_MASQ.
            byte[] INSTRUCTION = new byte[6];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x04;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.DOUBLE_DIRECTION;
            INSTRUCTION[3] = (byte)REF_DBLDIR.TPS_MASQ;
            INSTRUCTION[4] = (byte)TpsMasquage;
            INSTRUCTION[5] = (byte)(TpsMasquage >> 8);
            return INSTRUCTION;
        }
        public static int READ_DBLDIR_TPS_MASQUAGE(byte[] Trame_Read)
        {
            // Returns the raw 16-bit word, without the resolution scaling that READ_TPS_MASQUAGE
            // applies.
            return Trame_Read[4] + Trame_Read[5] * 256;
        }
        public static byte[] WRITE_DBLDIR_TPS_OCCULT(int TpsOccult, int index)
        {
            byte[] INSTRUCTION = new byte[6];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x04;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.DOUBLE_DIRECTION;
            // Only four slot sub-commands exist here, for indices 0 to 3; any other index leaves
            // byte 3 at 0 while the value is still written.
            switch (index)
            {
                case 0:
                    INSTRUCTION[3] = (byte)REF_DBLDIR.TPS_OCCULT_TS1;
                    break;
                case 1:
                    INSTRUCTION[3] = (byte)REF_DBLDIR.TPS_OCCULT_TS2;
                    break;
                case 2:
                    INSTRUCTION[3] = (byte)REF_DBLDIR.TPS_OCCULT_TS3;
                    break;
                case 3:
                    INSTRUCTION[3] = (byte)REF_DBLDIR.TPS_OCCULT_TS4;
                    break;
            }
            INSTRUCTION[4] = (byte)TpsOccult;
            INSTRUCTION[5] = (byte)(TpsOccult >> 8);
            return INSTRUCTION;
        }
        public static int READ_DBLDIR_TPS_OCCULT(byte[] Trame_Read)
        {
            // Returns the raw word, not scaled and rounded like READ_TPS_OCCULT.
            return Trame_Read[4] + Trame_Read[5] * 256;
        }
        public static byte[] WRITE_DBLDIR_NB_FAISCEAU_ADJ(byte NbFaisceauAdj)
        {
            // One-byte layout in the DOUBLE_DIRECTION group, with sub-command NB_FAISCEAU_ADJ.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.DOUBLE_DIRECTION;
            INSTRUCTION[3] = (byte)REF_DBLDIR.NB_FAISCEAU_ADJ;
            INSTRUCTION[4] = NbFaisceauAdj;
            return INSTRUCTION;
        }
        public static byte READ_DBLDIR_NB_FAISCEAU_ADJ(byte[] Trame_Read)
        {
            // Returns byte 4 as stored, with no subtraction.
            return Trame_Read[4];
        }
        public static byte[] WRITE_DBLDIR_DISQ_FORCEE(byte Masque)
        {
            // One-byte layout with sub-command BROUILLARD_DISQ carrying the mask byte.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.DOUBLE_DIRECTION;
            INSTRUCTION[3] = (byte)REF_DBLDIR.BROUILLARD_DISQ;
            INSTRUCTION[4] = Masque;
            return INSTRUCTION;
        }
        public static byte READ_DBLDIR_DISQ_FORCEE(byte[] Trame_Read)
        {
            // Returns the mask byte whole, not unpacked into flags as READ_DISQ_FORCEE does.
            return Trame_Read[4];
        }
        public static byte[] WRITE_DBLDIR_DELTA_BROUILLARD(byte DeltaBrouillard)
        {
            // One-byte layout in the DOUBLE_DIRECTION group, with sub-command DELTA_BROUILLARD.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.DOUBLE_DIRECTION;
            INSTRUCTION[3] = (byte)REF_DBLDIR.DELTA_BROUILLARD;
            INSTRUCTION[4] = DeltaBrouillard;
            return INSTRUCTION;
        }
        public static byte READ_DBLDIR_DELTA_BROUILLARD(byte[] Trame_Read)
        {
            return Trame_Read[4];
        }
        public static byte[] WRITE_DBLDIR_MAX_CELLULE_DISQ(byte MaxCElluleDisq)
        {
            // One-byte layout in the DOUBLE_DIRECTION group, with sub-command MAX_CELL_DISQ.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)REF_FCT_SVPERSONNALISE.DOUBLE_DIRECTION;
            INSTRUCTION[3] = (byte)REF_DBLDIR.MAX_CELL_DISQ;
            INSTRUCTION[4] = MaxCElluleDisq;
            return INSTRUCTION;
        }
        public static byte READ_DBLDIR_MAX_CELLULE_DISQ(byte[] Trame_Read)
        {
            return Trame_Read[4];
        }
        public static byte[] WRITE_DBLDIR_F1_SEUL(bool F1Seul)
        {
            // Goes to the MULT_TPS_MASQUAGE_ESCARGOT group like WRITE_F1_SEUL, not to
            // DOUBLE_DIRECTION, with sub-command F1_SEUL_DBLDIR.
            byte[] Instruction = new byte[5];
            Instruction[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            Instruction[1] = 0x03;
            Instruction[2] = (byte)REF_FCT_ASSERVISSEMENT.MULT_TPS_MASQUAGE_ESCARGOT;
            Instruction[3] = (byte)REF_MULT_TPS_MASQUAGE_ESCARGOT.F1_SEUL_DBLDIR;
            Instruction[4] = (byte)(F1Seul ? 1 : 0);
            return Instruction;
        }
        public static bool READ_DBLDIR_F1_SEUL(byte[] Trame_Read)
        {
            // As in READ_F1_SEUL, only a stored 1 is true.
            if (Trame_Read[4] == 1)
                return true;
            else return false;
        }
        public static byte[] WRITE_DBLDIR_TPS_MULT_ESCARGOT(int MultEscargot)
        {
            // Same group as WRITE_TPS_MULT_ESCARGOT, with sub-command BASSE_DBLDIR and a 16-bit
            // value low byte first.
            byte[] Instruction = new byte[6];
            Instruction[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            Instruction[1] = 0x04;
            Instruction[2] = (byte)REF_FCT_ASSERVISSEMENT.MULT_TPS_MASQUAGE_ESCARGOT;
            Instruction[3] = (byte)REF_MULT_TPS_MASQUAGE_ESCARGOT.BASSE_DBLDIR;
            Instruction[4] = (byte)MultEscargot;
            Instruction[5] = (byte)(MultEscargot >> 8);
            return Instruction;
        }
        public static short READ_DBLDIR_TPS_MULT_ESCARGOT(byte[] Trame_Read, short TPS_MASQUAGE)
        {
            // Same scaling as READ_TPS_MULT_ESCARGOT: the word over 256 times TPS_MASQUAGE, so
            // 0x0100 with 40 gives 40.
            return (short)Math.Round((((Trame_Read[4] + (Trame_Read[5] * 256))) / 256.0 * TPS_MASQUAGE)); //On doit obtenir un chiffre entre 0 et 255
            //On divise le dernier par 256 pour obtenir un chiffre entre 0 et 256 afin de ne pas perdre de précision durant la transformation
        }
        public static byte[] CFG_RESTORE()
        {
            // Restore frames have three bytes: WRITE_nn, a count of 1 and a single code, here
            // READ_SBP. The other restore builders below share this shape.
            byte[] INSTRUCTION = new byte[3];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x01;
            INSTRUCTION[2] = (byte)FCT_COM_NIVEAU_1.READ_SBP;
            return INSTRUCTION;
        }
        public static byte[] CFG_READ(FCT_COM_NIVEAU_2 Commande)
        {
            // Four-byte read request: count 2, then READ_nn and the level-2 command cast to one
            // byte.
            byte[] TRAME = new byte[4];
            TRAME[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            TRAME[1] = (byte)0x02;
            TRAME[2] = (byte)FCT_COM_NIVEAU_1.READ_nn;
            TRAME[3] = (byte)Commande;
            return TRAME;
        }
        public static byte[] DBLDIR_CFG_RESTORE()
        {
            // Restore shape with WRITE_SBP as the code.
            byte[] INSTRUCTION = new byte[3];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x01;
            INSTRUCTION[2] = (byte)FCT_COM_NIVEAU_1.WRITE_SBP;
            return INSTRUCTION;
        }
        public static byte[] DBLDIR_MULTF1_CFG_RESTORE()
        {
            // Restore shape with the literal code 0x59.
            byte[] INSTRUCTION = new byte[3];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x01;
            INSTRUCTION[2] = (byte)0x59;
            return INSTRUCTION;
        }
        public static byte[] DBLDIR_CFG_READ(FCT_COM_NIVEAU_2 Commande)
        {
            // Read request shape with READ_CBP in place of READ_nn.
            byte[] TRAME = new byte[4];
            TRAME[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            TRAME[1] = (byte)0x02;
            TRAME[2] = (byte)FCT_COM_NIVEAU_1.READ_CBP;
            TRAME[3] = (byte)Commande;
            return TRAME;
        }

        public static byte[] DBLDIR_MULT_F1_CFG_READ(FCT_COM_NIVEAU_2 Commande)
        {
            // Read request shape with READ_DATA_DATA in place of READ_nn.
            byte[] TRAME = new byte[4];
            TRAME[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            TRAME[1] = (byte)0x02;
            TRAME[2] = (byte)FCT_COM_NIVEAU_1.READ_DATA_DATA;
            TRAME[3] = (byte)Commande;
            return TRAME;
        }
        public static byte[] RELAIS_RESTORE()
        {
            // Restore shape with READ_AP as the code.
            byte[] INSTRUCTION = new byte[3];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x01;
            INSTRUCTION[2] = (byte)FCT_COM_NIVEAU_1.READ_AP;
            return INSTRUCTION;
        }
        public static byte[] POLLING_WRITE(byte Index, int ID)
        {
            // Eight bytes: CMD_nn, the index, then the ID least significant first at bytes 4 to 7.
            byte[] INSTRUCTION = new byte[8];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x06;
            INSTRUCTION[2] = (byte)FCT_COM_NIVEAU_1.CMD_nn;
            INSTRUCTION[3] = Index;
            CONV_ID(ID).CopyTo(INSTRUCTION, 4);
            return INSTRUCTION;
        }
        public static byte[] POLLING_READ(byte Index)
        {
            // Read request with READ_CC and the same index byte POLLING_WRITE uses.
            byte[] TRAME = new byte[4];
            TRAME[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            TRAME[1] = (byte)0x02;
            TRAME[2] = (byte)FCT_COM_NIVEAU_1.READ_CC;
            TRAME[3] = Index;
            return TRAME;
        }
        public static byte[] POOLING_RESTORE()
        {
            // Restore shape with the literal code 0x53.
            byte[] INSTRUCTION = new byte[3];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x01;
            INSTRUCTION[2] = (byte)0x53;
            return INSTRUCTION;
        }
        public static byte[] SVCFG_WRITE(byte Index, bool Actif)
        {
            // Five bytes: WRITE_CC, the index, then 1 when Actif and 0 otherwise.
            byte[] INSTRUCTION = new byte[5];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x03;
            INSTRUCTION[2] = (byte)FCT_COM_NIVEAU_1.WRITE_CC;
            INSTRUCTION[3] = Index;
            INSTRUCTION[4] = Actif ? (byte)1 : (byte)0;
            return INSTRUCTION;
        }
        public static byte[] SVCFG_READ(byte Index)
        {
            // Read request with READ_SC and the index.
            byte[] TRAME = new byte[4];
            TRAME[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            TRAME[1] = (byte)0x02;
            TRAME[2] = (byte)FCT_COM_NIVEAU_1.READ_SC;
            TRAME[3] = Index;
            return TRAME;
        }
        public static byte[] SVCFG_RESTORE()
        {
            // Restore shape with code 0x55, the same last two bytes as TRAME_RESTORE in the two
            // FIL_EAU builders.
            byte[] INSTRUCTION = new byte[3];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x01;
            INSTRUCTION[2] = (byte)0x55;
            return INSTRUCTION;
        }
        public static byte[] AFFECT_RELAIS_RESTORE()
        {
            // Restore shape with the literal code 0x54.
            byte[] INSTRUCTION = new byte[3];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x01;
            INSTRUCTION[2] = (byte)0x54;
            return INSTRUCTION;
        }
        public static byte[] AFFECT_RELAIS_WRITE(byte IndexSynthese, byte OffsetSynthese, byte ID_Alarme, int MAP_RELAIS)
        {
            // The byte order differs from the parameter order: alarm id at byte 3, synthesis index
            // at 4, offset at 5, then the 16-bit relay map low byte first, so 0x0009 gives 09 00.
            byte[] INSTRUCTION = new byte[8];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x06;
            INSTRUCTION[2] = (byte)FCT_COM_NIVEAU_1.WRITE_AC;
            INSTRUCTION[3] = ID_Alarme;
            INSTRUCTION[4] = IndexSynthese;
            INSTRUCTION[5] = OffsetSynthese;
            INSTRUCTION[6] = (byte)MAP_RELAIS;
            INSTRUCTION[7] = (byte)(MAP_RELAIS >> 8);
            return INSTRUCTION;
        }
        public static byte[] AFFECT_RELAIS_READ(byte IDSynthese, byte ID_Alarme)
        {
            // Puts the alarm id at byte 3 and IDSynthese at byte 4, the positions
            // AFFECT_RELAIS_WRITE uses for the alarm id and the synthesis index.
            byte[] TRAME = new byte[5];
            TRAME[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            TRAME[1] = (byte)0x03;
            TRAME[2] = (byte)FCT_COM_NIVEAU_1.READ_AC;
            TRAME[3] = ID_Alarme;
            TRAME[4] = IDSynthese;
            return TRAME;
        }
        public static byte[] DBLDIR_AFFECT_RELAIS_RESTORE()
        {
            // Restore shape with the literal code 0x56.
            byte[] INSTRUCTION = new byte[3];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x01;
            INSTRUCTION[2] = (byte)0x56;
            return INSTRUCTION;
        }
        public static byte[] DBLDIR_AFFECT_RELAIS_WRITE(byte indexSynthese, byte OffsetSynthese, byte ID_Alarme, int MAP_RELAIS)
        {
            // Same layout as AFFECT_RELAIS_WRITE, with WRITE_AP_AC as the code.
            byte[] INSTRUCTION = new byte[8];
            INSTRUCTION[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            INSTRUCTION[1] = (byte)0x06;
            INSTRUCTION[2] = (byte)FCT_COM_NIVEAU_1.WRITE_AP_AC;
            INSTRUCTION[3] = ID_Alarme;
            INSTRUCTION[4] = indexSynthese;
            INSTRUCTION[5] = OffsetSynthese;
            INSTRUCTION[6] = (byte)MAP_RELAIS;
            INSTRUCTION[7] = (byte)(MAP_RELAIS >> 8);
            return INSTRUCTION;
        }
        public static byte[] DBLDIR_AFFECT_RELAIS_READ(byte OffsetSynthese, byte ID_Alarme)
        {
            // Byte 4 takes the parameter named OffsetSynthese; CLEAR_RELAIS passes the synthesis
            // index j in that place.
            byte[] TRAME = new byte[5];
            TRAME[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            TRAME[1] = (byte)0x03;
            TRAME[2] = (byte)FCT_COM_NIVEAU_1.READ_AP_AC;
            TRAME[3] = ID_Alarme;
            TRAME[4] = OffsetSynthese;
            return TRAME;
        }
        public static byte[] FREE_DATA_WRITE(int NumPaquet, byte oct1, byte oct2, byte oct3, byte oct4)
        {
            // Eight bytes: WRITE_DATA, the packet offset, then the four free data bytes in the
            // given order.
            byte[] TRAME = new byte[8];
            TRAME[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            TRAME[1] = (byte)0x06;
            TRAME[2] = (byte)FCT_COM_NIVEAU_1.WRITE_DATA;
            // The packet number is multiplied by 4 to give a byte offset that must fit in one
            // byte, so packets above 63 wrap around.
            TRAME[3] = (byte)((NumPaquet) * 0x04);
            TRAME[4] = oct1;
            TRAME[5] = oct2;
            TRAME[6] = oct3;
            TRAME[7] = oct4;
            return TRAME;
        }
        public static byte[] FREE_DATA_READ(int NumPaquet)
        {
            byte[] TRAME = new byte[4];
            TRAME[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            TRAME[1] = (byte)0x02;
            TRAME[2] = (byte)FCT_COM_NIVEAU_1.READ_DATA;
            // Uses the same offset rule as FREE_DATA_WRITE: packet 3 gives offset 12.
            TRAME[3] = (byte)((NumPaquet) * 0x04);
            return TRAME;
        }
        public static byte[] DEF_SABLIER(int NbMinute)
        {
            // Six bytes: READ_nn with the SABLIER level-2 command, then the minute count low byte
            // first, so 90 gives 5A 00.
            byte[] TRAME = new byte[6];
            TRAME[0] = (byte)FCT_COM_NIVEAU_1.WRITE_nn;
            TRAME[1] = (byte)0x04;
            TRAME[2] = (byte)FCT_COM_NIVEAU_1.READ_nn;
            TRAME[3] = (byte)FCT_COM_NIVEAU_2.SABLIER;
            TRAME[4] = (byte)NbMinute;
            TRAME[5] = (byte)(NbMinute >> 8);
            return TRAME;
        }
        /// <summary>
        /// Linear conversion from temperature to a programmed value, with separate slopes for the
        /// emitter and the receiver. Example: emitter at 20 gives 161.11 - 36.36 = 124. Results
        /// outside 0..255 are not clamped before the cast.
        /// </summary>
        public static byte TEMPS_VERS_PROG(byte Temp, bool Emetteur)
        {
            if (Emetteur)
            {
                // Example: an emitter at 0 gives 161; the cast truncates, so 124.75 becomes 124.
                return (byte)((Temp * (-1.8181818181818181)) + 161.11);
            }
            else
            {
                // Example: a receiver at 20 gives -36.73 + 154.66 = 117.93, truncated to 117.
                return (byte)((Temp * -1.8367346938775508) + 154.66);
            }
        }
        /// <summary>
        /// The inverse of TEMPS_VERS_PROG. Each conversion truncates, so a round trip can be off by
        /// one (emitter 20 comes back as 19).
        /// </summary>
        public static byte PROG_VERS_TEMP(byte Temp_Prog, bool Emetteur)
        {
            if (Emetteur)
            {
                // Example: 124 gives (124 - 161.11) / -1.818 = 20.41, truncated to 20.
                return (byte)((Temp_Prog - 161.11) / (-1.8181818181818181));
            }
            else
            {
                // Example: receiver value 117 gives (117 - 154.66) / -1.837 = 20.50, truncated to
                // 20, so a receiver at 20 survives the round trip.
                return (byte)((Temp_Prog - 154.66) / (-1.8367346938775508));
            }
        }
        #endregion

        #region FONCTIONS "BD"
        /// <summary>
        /// For each of the four time slots, returns the largest NB_FAISCEAUX among the barriers of
        /// the given site, client and network; a slot with no barrier stays 0. The connection is
        /// opened here if closed and is left open for the caller.
        /// </summary>
        public static byte[] MAX_FAISCEAU_PAR_TIMESLOT(OleDbConnection ConnectDB, string Site, string Reseau, string Client)
        {
            // Starts all zero, so a slot with no matching barrier reports 0 beams.
            byte[] NB_MAX_FAISCEAU_TIMESLOT = new byte[4];
            DataSet DATA_BARRIERES = new DataSet();
            // One adapter serves all four queries, with its SelectCommand replaced on each pass.
            OleDbDataAdapter ADAPTER_BARRIERES = new OleDbDataAdapter();

            if (ConnectDB.State == System.Data.ConnectionState.Closed)
                ConnectDB.Open();
            // The four slots are queried as TIME_SLOT values 0 to 3, matching the array indices.
            for (int i = 0; i < 4; i++)
            {
                // The slot number is concatenated into the query text while the three identifiers
                // go through OleDb positional parameters, so the AddWithValue calls must stay in
                // the same order as the ? marks (site, client, network).
                string Requete = "SELECT * FROM BARRIERES WHERE TIME_SLOT=" + i + " AND IDSITE=? AND IDCLIENT=? AND IDRESEAU=? ORDER BY NB_FAISCEAUX DESC";
                OleDbCommand commandeBARRIERES = new OleDbCommand(Requete, ConnectDB);
                // A null identifier is sent as an empty string, so it matches only rows whose
                // column holds an empty string.
                commandeBARRIERES.Parameters.AddWithValue("@IDSITE", Site ?? "");
                commandeBARRIERES.Parameters.AddWithValue("@IDCLIENT", Client ?? "");
                commandeBARRIERES.Parameters.AddWithValue("@IDRESEAU", Reseau ?? "");
                // A fresh DataSet on each pass matters: filling the previous one would add this
                // slot's rows to the same table, and row 0 would still hold the earlier slot's
                // maximum.
                DATA_BARRIERES = new DataSet();
                ADAPTER_BARRIERES.SelectCommand = commandeBARRIERES;
                ADAPTER_BARRIERES.Fill(DATA_BARRIERES);
                // Rows are sorted by NB_FAISCEAUX descending, so the first row holds the slot
                // maximum.
                if (DATA_BARRIERES.Tables[0].Rows.Count != 0)
                {
                    // The column value is unboxed as int, so a column of another numeric type
                    // throws here; values above 255 wrap when cast to byte.
                    NB_MAX_FAISCEAU_TIMESLOT[i] = ((byte)(int)(DATA_BARRIERES.Tables[0].Rows[0]["NB_FAISCEAUX"]));
                }
            }
            return NB_MAX_FAISCEAU_TIMESLOT;
        }
        /// <summary>
        /// Returns the number of the highest slot that has beams, in 1..4, not a count of non-empty
        /// slots: {5,0,3,0} gives 3. Returns 0 when all four are zero.
        /// </summary>
        public static byte NB_TIME_SLOT(byte[] NB_CELLULE_MAX_PAR_TIMESLOT)
        {
            // Scans from slot 4 down and stops at the first nonzero entry; i - 1 turns the slot
            // number into the array index.
            for (int i = 4; i > 0; i--)
            {
                if (NB_CELLULE_MAX_PAR_TIMESLOT[i - 1] != 0)
                {
                    return (byte)i;
                }
            }
            return 0;
        }
        /// EFFACE LES RELAIS
        public static void CLEAR_RELAIS(ref TRAME[] Trame, int index, bool DoubleDir)
        {
            // Sixteen alarm types in single direction and five in double direction, with four
            // frames each, so the Trame array needs at least index + 64 (or index + 20) entries
            // from the starting index.
            int NB_ALARMES = 16;
            if (DoubleDir)
                NB_ALARMES = 5;
            // index is passed by value, so advancing it here leaves the caller's value unchanged.
            // Example: starting at 10 in single direction, alarm 2 with synthesis index 1 lands at
            // 10 + 2 * 4 + 1 = 19.
            for (int i = 0; i < NB_ALARMES; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    if (!DoubleDir)
                    {
                        // Writes an all-zero relay map with offset 0 for every synthesis index j,
                        // and pairs each write with its read-back frame.
                        Trame[index].TRAME_WRITE = AFFECT_RELAIS_WRITE((byte)j, 0, (byte)i, 0);
                        // Each element gets both its clearing write and its read frame.
                        // REMPLISSAGE_RELAIS later replaces only the TRAME_WRITE of the elements
                        // it routes, so these read frames stay.
                        Trame[index++].TRAME_READ = AFFECT_RELAIS_READ((byte)j, (byte)i);
                    }
                    else
                    {
                        // The double-direction pair reads back through DBLDIR_AFFECT_RELAIS_READ,
                        // which puts j in its offset byte.
                        Trame[index].TRAME_WRITE = DBLDIR_AFFECT_RELAIS_WRITE((byte)j, 0, (byte)i, 0);
                        Trame[index++].TRAME_READ = DBLDIR_AFFECT_RELAIS_READ((byte)j, (byte)i);
                    }

                }
            }
        }
        /// Ecrit les trame relais
        public static void REMPLISSAGE_RELAIS(ref TRAME[] Trame, int index, int NB_ALARMES, int NB_CARTES_SYNTHESE, ALARMES.ROUTE_ALARME[] Routage, bool DoubleDir)
        {
            // Each alarm and each synthesis card gives one frame, written at index + 4 * alarm
            // type + synthesis card id, the same layout CLEAR_RELAIS uses (four frames per alarm
            // type).
            for (int i = 0; i < NB_ALARMES; i++)
            {
                // Routage must hold at least NB_ALARMES entries, and each Routage[i].Routage at
                // least NB_CARTES_SYNTHESE entries, or the loops throw.
                for (int j = 0; j < NB_CARTES_SYNTHESE; j++)
                {
                    int MAP_RELAIS = 0;
                    // Builds the 16-bit relay map with relay 0 in bit 0: looping from 15 down and
                    // shifting left each time leaves RELAIS[15] in bit 15. Example: only relays 0
                    // and 3 set gives 0x0009.
                    for (int ii = 15; ii != -1; ii--)
                    {
                        MAP_RELAIS <<= 1;
                        if (Routage[i].Routage[j].RELAIS[ii])
                            MAP_RELAIS |= 0x1;
                    }
                    // Placement follows Type_Alarme and ID_CARTE_SYNTHESE, not the loop counters,
                    // so entries may come in any order. Two entries with the same type and card id
                    // land on the same element, and the later one wins. ID_CARTE_SYNTHESE must be
                    // 0 to 3 to stay inside its alarm type's four frames.
                    int Offset = (int)Routage[i].Type_Alarme;
                    // When no relay is routed, the offset byte is sent as 0; otherwise it is twice
                    // the synthesis card id, e.g. card 2 gives offset 4.
                    if (!DoubleDir)
                        Trame[index + 4 * Offset + Routage[i].Routage[j].ID_CARTE_SYNTHESE].TRAME_WRITE = AFFECT_RELAIS_WRITE((byte)j, MAP_RELAIS == 0 ? (byte)0 : (byte)(Routage[i].Routage[j].ID_CARTE_SYNTHESE * 2), (byte)Routage[i].Type_Alarme, MAP_RELAIS);
                    else
                        Trame[index + 4 * Offset + Routage[i].Routage[j].ID_CARTE_SYNTHESE].TRAME_WRITE = DBLDIR_AFFECT_RELAIS_WRITE((byte)j, MAP_RELAIS == 0 ? (byte)0 : (byte)(Routage[i].Routage[j].ID_CARTE_SYNTHESE * 2), (byte)Routage[i].Type_Alarme, MAP_RELAIS);
                }
            }
        }
        public static TRAME TRAME_POOLING_FIL_EAU(bool ETAT)//ETAT = TRUE -> ON
        {
            // Fills a new TRAME with write, read and restore frames, all built as fresh arrays on
            // every call.
            TRAME TRAME = new TRAME();
            // Byte 3 selects line 4 of the WRITE_CC group, and byte 4 is overwritten with the
            // requested state.
            TRAME.TRAME_WRITE = new byte[5] { 0xC1, 0x03, 0x25, 0x04, 0x00 }; //ON La ligne 5 doit être à fail (Mode PLEINE_2/3)
            TRAME.TRAME_WRITE[4] = (byte)(ETAT ? 0x01 : 0x00);
            // The read frame has count 2 and the same line byte, 4, as the write frame.
            TRAME.TRAME_READ = new byte[] { 0xC1, 0x02, 0x45, 0x04 };
            // The restore frame has count 1 and the same last byte as SVCFG_RESTORE.
            TRAME.TRAME_RESTORE = new byte[] { 0xC1, 0x01, 0x55 };
            return TRAME;
        }
        public static TRAME TRAME_ALARMES_FIL_EAU(bool ETAT)
        {
            TRAME TRAME = new TRAME();
            // The same layout as TRAME_POOLING_FIL_EAU, but for line 3.
            TRAME.TRAME_WRITE = new byte[5] { 0xC1, 0x03, 0x25, 0x03, 0x00 };
            // Byte 4 is 1 when ETAT is true and 0 otherwise, as in TRAME_POOLING_FIL_EAU.
            TRAME.TRAME_WRITE[4] = (byte)(ETAT ? 0x01 : 0x00);
            // The read frame has count 2 and the same line byte, 3, as the write frame.
            TRAME.TRAME_READ = new byte[] { 0xC1, 0x02, 0x45, 0x03 };
            TRAME.TRAME_RESTORE = new byte[] { 0xC1, 0x01, 0x55 };
            return TRAME;
        }
        #endregion
    }
}
