using System;
using System.Windows.Forms;

namespace DradaRel
{
    /// <summary>
    /// 적정성평가 결과표(FormProprietyEstimate3)의 항목 설명. The numbered dialogs below are
    /// opened by its cell clicks and differ only in their text.
    /// </summary>
    public partial class DlgInfo : Form
    {
        public DlgInfo()
        {
            InitializeComponent();
        }

        protected void SetInfo(string _title, string _text)
        {
            this.Text = _title;
            lbInfo.Text = _text;
        }

        private void btConfirm_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

    /// <summary>의사·간호사·간호인력 1인당 환자수</summary>
    public class DlgInfo1 : DlgInfo
    {
        public DlgInfo1()
        {
            SetInfo("1인당 환자수", "의사 1인당 환자수, 간호사 1인당 환자수, 간호인력 1인당 환자수는\r\n" +
                "해당기간 평균 환자수를 해당기간 평균 의사수, 간호사수, 간호인력수로 나누어 계산합니다.");
        }
    }

    /// <summary>약사 재직일수율</summary>
    public class DlgInfo2 : DlgInfo
    {
        public DlgInfo2()
        {
            SetInfo("약사 재직일수율", "약사 재직일수율은 해당기간 평균 약사수의 재직일수율로 계산합니다.");
        }
    }

    /// <summary>당뇨병 환자 중 HbA1c 검사결과 적정범위 환자분율</summary>
    public class DlgInfo6 : DlgInfo
    {
        public DlgInfo6()
        {
            PEClass_Diabetes pe = new PEClass_Diabetes();
            SetInfo(pe.Title, pe.Title + "\r\n\r\n분자 : " + pe.PENumeratorText + "\r\n분모 : " + pe.PEDenominatorText + "\r\n제외 : " + pe.PEExceptionText);
        }
    }

    /// <summary>유치도뇨관이 있는 환자분율</summary>
    public class DlgInfo7 : DlgInfo
    {
        public DlgInfo7()
        {
            PEClass_UreIn pe = new PEClass_UreIn();
            SetInfo(pe.Title, pe.Title + "\r\n\r\n분자 : " + pe.PENumeratorText + "\r\n분모 : " + pe.PEDenominatorText + "\r\n제외 : " + pe.PEExceptionText);
        }
    }

    /// <summary>욕창이 새로 생긴 환자분율</summary>
    public class DlgInfo9 : DlgInfo
    {
        public DlgInfo9()
        {
            PEClass_NewHigh pe = new PEClass_NewHigh();
            SetInfo(pe.Title, pe.Title + "\r\n\r\n분자 : " + pe.PENumeratorText + "\r\n분모 : " + pe.PEDenominatorText);
        }
    }
}
