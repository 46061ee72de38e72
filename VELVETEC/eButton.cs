/*
 * Gives fixed integer values to named actions such as New, Save, Print and ConnectRS232; the
 * numbering skips 4, 8, 11, 13 and 19.
 */
namespace VELVETEC
{
    public enum eButton
    {
        New = 0,
        Open = 1,
        Save = 2,
        ChangePassWord = 3,
        AjoutClient = 5,
        AjoutSite = 6,
        AjoutReseau = 7,
        AjoutCarteSAUX = 9,
        AjoutColonne = 10,
        Suppression = 12,
        Print = 14,
        Import = 15,
        Export = 16,
        Copier = 17,
        Coller = 18,
        ConnectRS232 = 20,
        Journal = 21,
        Event = 22,
    }
}
