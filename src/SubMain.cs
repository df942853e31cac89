/*
 * Declares instance fields of SubMain, with Excel and PowerPoint interop aliases; each SubMain
 * object keeps its own values.
 */
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;
using PPoint = Microsoft.Office.Interop.PowerPoint;

namespace DradaRel
{
    partial class SubMain
    {
        int Key;
        int Key2;
        string Nenq;
        string Rit;
        DBCtrl.MDData oMDData;
    }
}
