/*
 * Each indicator dialog gives its PEClass title through PETitle and, in LoadLists, fills empty
 * lists by ref from one MDData method for the current year and month. It then passes them to
 * AddGroup under 분자, 분모 or 제외 labels with the matching PEClass texts. Some groups also get a
 * delegate for a detail link. The delegate builds a detail dialog, fills it from an MDData detail
 * table together with the text it receives, and shows it without blocking.
 */
using System.Collections.Generic;
using System.Data;

namespace DradaRel
{
    // The indicator dialogs ProprietyEstimateControl.ShowDlgPEPatList opens. Each fills the
    // shared DlgPE_PatList from its MDData method, with the texts of its PEClass_*.

    /// <summary>PE0 유치도뇨관이 있는 환자분율</summary>
    public class DlgPE_UreIn : DlgPE_PatList
    {
        /// <summary>
        /// This instance supplies every title and group text of the dialog.
        /// </summary>
        private PEClass_UreIn PEClass = new PEClass_UreIn();
        protected override string PETitle { get { return PEClass.Title; } }
        protected override void LoadLists()
        {
            List<string> listUreIn = new List<string>(), listAllPat = new List<string>(), listExcep = new List<string>();
            // Fills three lists in parameter order: numerator, all patients as denominator, and
            // exclusions.
            myMDData.GetProprietyEstimate_UreIn(curYear, curMonth, ref listUreIn, ref listAllPat, ref listExcep);
            // Only the numerator group has a detail link. The text the delegate receives goes to
            // SetPEDetailList, which turns '보기' into '상세' for the title.
            AddGroup("분자", PEClass.PENumeratorText, listUreIn, PEClass.PENumeratorDetText, delegate (string text)
            {
                DlgPE_UreInDetail dlg = new DlgPE_UreInDetail();
                // The detail table is queried when the link is used, not when the dialog loads, so
                // it reflects the data at that moment.
                dlg.SetPEDetailList(myMDData.ProprietyEstimate_UreInDetail(curYear, curMonth), curYear, curMonth, text);
                dlg.Show();
            });
            // The denominator and exclusion groups have no detail link.
            AddGroup("분모", PEClass.PEDenominatorText, listAllPat);
            AddGroup("제외", PEClass.PEExceptionText, listExcep);
        }
    }

    /// <summary>PE1 치매 환자 중 MMSE검사와 치매척도검사 실시 환자분율</summary>
    public class DlgPE_MMSE : DlgPE_PatList
    {
        private PEClass_MMSE PEClass = new PEClass_MMSE();
        protected override string PETitle { get { return PEClass.Title; } }
        protected override void LoadLists()
        {
            List<string> listMMSE = new List<string>(), listDem = new List<string>(), listExcep = new List<string>();
            myMDData.GetProprietyEstimate_dem_MMSE(curYear, curMonth, ref listMMSE, ref listDem, ref listExcep);
            AddGroup("분자", PEClass.PENumeratorText, listMMSE, PEClass.PENumeratorDetText, delegate (string text)
            {
                // The plain DlgPE_Detail shows every column of the returned table.
                DlgPE_Detail dlg = new DlgPE_Detail();
                dlg.SetPEDetailList(myMDData.ProprietyEstimate_MMSEDetail(curYear, curMonth), curYear, curMonth, text);
                dlg.Show();
            });
            AddGroup("분모", PEClass.PEDenominatorText, listDem);
            AddGroup("제외", PEClass.PEExceptionText, listExcep);
        }
    }

    /// <summary>PE2 당뇨병 환자 중 HbA1c 검사결과 적정범위 환자분율</summary>
    public class DlgPE_Diabetes : DlgPE_PatList
    {
        private PEClass_Diabetes PEClass = new PEClass_Diabetes();
        protected override string PETitle { get { return PEClass.Title; } }
        protected override void LoadLists()
        {
            List<string> listDiabeHba = new List<string>(), listDiabe = new List<string>(), listExcep = new List<string>();
            myMDData.GetProprietyEstimate_diabetes(curYear, curMonth, ref listDiabeHba, ref listDiabe, ref listExcep);
            AddGroup("분자", PEClass.PENumeratorText, listDiabeHba);
            // Unlike the other dialogs, the link sits on the denominator group, and its label is
            // the detail text with ' 보기' added.
            AddGroup("분모", PEClass.PEDenominatorText, listDiabe, PEClass.PEDenominatorDetText + " 보기", delegate (string text)
            {
                DlgPE_DiabetesDetail dlg = new DlgPE_DiabetesDetail();
                // The table comes from ProprietyEstimate_NonDiabetesDetail rather than from a
                // numerator detail.
                dlg.SetPEDetailList(myMDData.ProprietyEstimate_NonDiabetesDetail(curYear, curMonth), curYear, curMonth, text);
                dlg.Show();
            });
            AddGroup("제외", PEClass.PEExceptionText, listExcep);
        }
    }

    /// <summary>PE3 장기입원(181일 이상) 환자분율</summary>
    public class DlgPE_LongAdm : DlgPE_PatList
    {
        private PEClass_LongAdm PEClass = new PEClass_LongAdm();
        protected override string PETitle { get { return PEClass.Title; } }
        protected override void LoadLists()
        {
            List<string> list의료최고도 = new List<string>(), list의료고도 = new List<string>(), list의료중도 = new List<string>();
            List<string> listLongAdm = new List<string>(), listLongAdmPat = new List<string>();
            // Five lists are filled by ref: the three 의료 lists used as exclusions, then the
            // numerator and denominator lists.
            myMDData.GetProprietyEstimate_LongAdm(curYear, curMonth, ref list의료최고도, ref list의료고도, ref list의료중도, ref listLongAdm, ref listLongAdmPat);
            AddGroup("분자", PEClass.PENumeratorText, listLongAdm, PEClass.PENumeratorDetText, delegate (string text)
            {
                DlgPE_LongAdmDetail dlg = new DlgPE_LongAdmDetail();
                dlg.SetPEDetailList(myMDData.ProprietyEstimate_LongAdmDetail(curYear, curMonth), curYear, curMonth, text);
                dlg.Show();
            });
            AddGroup("분모", PEClass.PEDenominatorText, listLongAdmPat);
            // There are three separate exclusion groups, one per list, each with its own exclusion
            // text.
            AddGroup("제외", PEClass.PEExceptionText1, list의료최고도);
            AddGroup("제외", PEClass.PEExceptionText2, list의료고도);
            AddGroup("제외", PEClass.PEExceptionText3, list의료중도);
        }
    }

    /// <summary>PE4 지역사회 복귀율</summary>
    public class DlgPE_ComRet : DlgPE_PatList
    {
        private PEClass_ComRet PEClass = new PEClass_ComRet();
        protected override string PETitle { get { return PEClass.Title; } }
        protected override void LoadLists()
        {
            List<string> list의료최고도 = new List<string>(), list의료고도 = new List<string>(), list의료중도 = new List<string>();
            List<string> listComRet = new List<string>(), listComRetPat = new List<string>(), listReAdm = new List<string>();
            // The same three 의료 lists as in DlgPE_LongAdm come first and are added as three 제외
            // groups below.
            myMDData.GetProprietyEstimate_ComRet(curYear, curMonth, ref list의료최고도, ref list의료고도, ref list의료중도, ref listComRet, ref listComRetPat, ref listReAdm);
            // None of this dialog's groups has a detail link.
            AddGroup("분자", PEClass.PENumeratorText, listComRet);
            AddGroup("분모", PEClass.PEDenominatorText, listComRetPat);
            AddGroup("제외", PEClass.PEExceptionText1, list의료최고도);
            AddGroup("제외", PEClass.PEExceptionText2, list의료고도);
            AddGroup("제외", PEClass.PEExceptionText3, list의료중도);
        }
    }

    /// <summary>PE6 욕창이 새로 생긴 환자분율</summary>
    public class DlgPE_NewHigh : DlgPE_PatList
    {
        private PEClass_NewHigh PEClass = new PEClass_NewHigh();
        protected override string PETitle { get { return PEClass.Title; } }
        protected override void LoadLists()
        {
            List<string> listNewHigh = new List<string>(), listHigh = new List<string>();
            // Only two lists are filled, so this dialog adds no exclusion group.
            myMDData.GetProprietyEstimate_newhigh(curYear, curMonth, ref listNewHigh, ref listHigh);
            AddGroup("분자", PEClass.PENumeratorText, listNewHigh, PEClass.PENumeratorDetText, delegate (string text)
            {
                DlgPE_NewHighDetail dlg = new DlgPE_NewHighDetail();
                dlg.SetPEDetailList(myMDData.ProprietyEstimate_newhighDetail(curYear, curMonth), curYear, curMonth, text);
                dlg.Show();
            });
            AddGroup("분모", PEClass.PEDenominatorText, listHigh);
        }
    }

    /// <summary>PE7 욕창 개선 환자분율</summary>
    public class DlgPE_ImpBed : DlgPE_PatList
    {
        private PEClass_ImpBed PEClass = new PEClass_ImpBed();
        protected override string PETitle { get { return PEClass.Title; } }
        protected override void LoadLists()
        {
            List<string> listNonPreBed = new List<string>(), listImpWorseBed = new List<string>(), listImpBedPat = new List<string>();
            List<string> listImpBed = new List<string>(), listNonImpBed = new List<string>();
            // Five lists are filled by ref; one goes to 분자, two to 분모 groups and two to 제외 groups.
            myMDData.GetProprietyEstimate_ImpBed(curYear, curMonth, ref listNonPreBed, ref listImpWorseBed, ref listImpBedPat, ref listImpBed, ref listNonImpBed);
            AddGroup("분자", PEClass.PENumeratorText, listImpBed);
            AddGroup("분모", PEClass.PEDenominatorText, listImpBedPat);
            // A second 분모 group shows listNonImpBed under PENonNumeratorText.
            AddGroup("분모", PEClass.PENonNumeratorText, listNonImpBed);
            AddGroup("제외", PEClass.PEExceptionText1, listNonPreBed);
            AddGroup("제외", PEClass.PEExceptionText2, listImpWorseBed);
        }
    }

    /// <summary>PE8 중등도 이상 통증 개선 환자분율</summary>
    public class DlgPE_Ache : DlgPE_PatList
    {
        private PEClass_Ache PEClass = new PEClass_Ache();
        protected override string PETitle { get { return PEClass.Title; } }
        protected override void LoadLists()
        {
            List<string> listAche = new List<string>(), listAchePat = new List<string>(), listNonAcheReduce = new List<string>();
            myMDData.GetProprietyEstimate_Ache(curYear, curMonth, ref listAche, ref listAchePat, ref listNonAcheReduce);
            AddGroup("분자", PEClass.PENumeratorText, listAche);
            AddGroup("분모", PEClass.PEDenominatorText, listAchePat);
            // The second 분모 label reuses PENumeratorTextDetail with ' 상세' removed, so one text
            // serves both places.
            AddGroup("분모", PEClass.PENumeratorTextDetail.Replace(" 상세", ""), listNonAcheReduce);
        }
    }

    /// <summary>PE9 일상생활수행능력(ADL) 개선 환자분율</summary>
    public class DlgPE_ImpADL : DlgPE_PatList
    {
        private PEClass_ImpADL PEClass = new PEClass_ImpADL();
        protected override string PETitle { get { return PEClass.Title; } }
        protected override void LoadLists()
        {
            List<string> list10ADLGood = new List<string>(), list의료최고도 = new List<string>(), listImpADLPat = new List<string>(), listImpADL = new List<string>();
            // Fills four lists; list10ADLGood and list의료최고도 become the two exclusion groups, in
            // that order.
            myMDData.GetProprietyEstimate_ImpAdL(curYear, curMonth, ref list10ADLGood, ref list의료최고도, ref listImpADLPat, ref listImpADL);
            AddGroup("분자", PEClass.PENumeratorText, listImpADL);
            AddGroup("분모", PEClass.PEDenominatorText, listImpADLPat);
            AddGroup("제외", PEClass.PEExceptionText1, list10ADLGood);
            AddGroup("제외", PEClass.PEExceptionText2, list의료최고도);
        }
    }

    /// <summary>PE10 일상생활수행능력(ADL) 유지 환자분율</summary>
    public class DlgPE_KeepADL : DlgPE_PatList
    {
        private PEClass_KeepADL PEClass = new PEClass_KeepADL();
        protected override string PETitle { get { return PEClass.Title; } }
        protected override void LoadLists()
        {
            List<string> list10ADLGood = new List<string>(), list의료최고도 = new List<string>(), listKeepADLPat = new List<string>(), listKeepADL = new List<string>();
            // Same group layout as DlgPE_ImpADL, filled by GetProprietyEstimate_KeepAdL instead.
            myMDData.GetProprietyEstimate_KeepAdL(curYear, curMonth, ref list10ADLGood, ref list의료최고도, ref listKeepADLPat, ref listKeepADL);
            AddGroup("분자", PEClass.PENumeratorText, listKeepADL);
            AddGroup("분모", PEClass.PEDenominatorText, listKeepADLPat);
            AddGroup("제외", PEClass.PEExceptionText1, list10ADLGood);
            AddGroup("제외", PEClass.PEExceptionText2, list의료최고도);
        }
    }
}
