public partial class MSSR_Instruments_MSAssessmentTool
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::Telerik.Web.UI.RadCodeBlock RadCodeBlock2;
    protected global::System.Web.UI.UpdatePanel updatePanelMain;
    protected global::System.Web.UI.UpdateProgress updateProgressMain;
    protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummaryMSAssessment;
    protected global::System.Web.UI.WebControls.HiddenField HiddenSurveyType;

    protected global::System.Web.UI.WebControls.Label LabelForPatientName;
    protected global::System.Web.UI.WebControls.Label lblPatientName;
    protected global::System.Web.UI.WebControls.Label LabelForLast4;
    protected global::System.Web.UI.WebControls.Label lblLast4;
    protected global::System.Web.UI.WebControls.Label LabelForAssessmentDate;
    protected global::Telerik.Web.UI.RadDatePicker dpDate1;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorDate1;
    protected global::System.Web.UI.WebControls.Label LabelForDateOfDeathDem;
    protected global::System.Web.UI.WebControls.Label lblDateOfDeath;
    protected global::Telerik.Web.UI.RadDatePicker dpDate2;
    protected global::System.Web.UI.WebControls.Label LabelForCOD;
    protected global::System.Web.UI.WebControls.RadioButtonList rblCauseOfDeathType;
    protected global::System.Web.UI.WebControls.Label LabelForQAT;
    protected global::System.Web.UI.WebControls.RadioButtonList rblAssessmentType;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorQAT;
    protected global::System.Web.UI.WebControls.Label LabelForQIC;
    protected global::System.Web.UI.WebControls.RadioButtonList rblQIC;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorQIC;

    protected global::System.Web.UI.WebControls.Label LabelForQ1;
    protected global::System.Web.UI.WebControls.RadioButtonList rblQ1;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorQ1;
    protected global::System.Web.UI.WebControls.Label LabelQ1OtherDescription;
    protected global::System.Web.UI.WebControls.TextBox txtQ1Other;
    protected global::System.Web.UI.WebControls.Label txtQ1OtherSize;
    protected global::System.Web.UI.WebControls.Panel pnlQ1OtherDescription;
    protected global::System.Web.UI.WebControls.Label lblQ1Error;
    protected global::System.Web.UI.WebControls.Panel pnlQ1Error;

    protected global::System.Web.UI.WebControls.Label LabelForQ2;
    protected global::System.Web.UI.WebControls.RadioButtonList rblQ2;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorQ2;

    protected global::System.Web.UI.WebControls.Label LabelForQ3;
    protected global::System.Web.UI.WebControls.RadioButtonList rblQ3;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorQ3;

    protected global::System.Web.UI.WebControls.Label LabelForQ4;
    protected global::System.Web.UI.WebControls.RadioButtonList rblQ4;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorQ4;
    protected global::System.Web.UI.WebControls.Label LabelQ4UnknownComment;
    protected global::System.Web.UI.WebControls.TextBox txtQ4UnknownComment;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.Panel pnlQ4Unknown;
    protected global::System.Web.UI.WebControls.CheckBoxList rblQ4a;
    protected global::System.Web.UI.WebControls.Label LabelForQ4aOther;
    protected global::System.Web.UI.WebControls.TextBox txtQ4aOther;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Panel pnlQ4aOtherDescription;
    protected global::System.Web.UI.WebControls.Panel pnlQ4a;
    protected global::System.Web.UI.WebControls.Label lblQ4Error;
    protected global::System.Web.UI.WebControls.Panel pnlQ4Error;

    protected global::System.Web.UI.WebControls.Label LabelForQ5;
    protected global::System.Web.UI.WebControls.RadioButtonList rblQ5;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorQ5;
    protected global::System.Web.UI.WebControls.Label LabelQ5UnknownComment;
    protected global::System.Web.UI.WebControls.TextBox txtQ5UnknownComment;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.Panel pnlQ5Unknown;
    protected global::System.Web.UI.WebControls.CheckBoxList rblQ5a;
    protected global::System.Web.UI.WebControls.Label rblQ5aError;
    protected global::System.Web.UI.WebControls.Label LabelForQ5aOther;
    protected global::System.Web.UI.WebControls.TextBox txtQ5aOther;
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.Panel pnlQ5aOtherDescription;
    protected global::System.Web.UI.WebControls.Panel pnlQ5a;
    protected global::System.Web.UI.WebControls.Label lblQ5Error;
    protected global::System.Web.UI.WebControls.Panel pnlQ5Error;

    protected global::System.Web.UI.WebControls.Label LabelForQ6;
    protected global::System.Web.UI.WebControls.RadioButtonList rblQ6;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorQ6;
    protected global::System.Web.UI.WebControls.Label LabelQ6UnknownComment;
    protected global::System.Web.UI.WebControls.TextBox txtQ6UnknownComment;
    protected global::System.Web.UI.WebControls.Label Label5;
    protected global::System.Web.UI.WebControls.Panel pnlQ6Unknown;
    protected global::System.Web.UI.WebControls.CheckBoxList rblQ6a;
    protected global::System.Web.UI.WebControls.Label LabelForQ6aOther;
    protected global::System.Web.UI.WebControls.TextBox txtQ6aOther;
    protected global::System.Web.UI.WebControls.Label Label6;
    protected global::System.Web.UI.WebControls.Panel pnlQ6aOtherDescription;
    protected global::System.Web.UI.WebControls.Panel pnlQ6a;
    protected global::System.Web.UI.WebControls.Label lblQ6Error;
    protected global::System.Web.UI.WebControls.Panel pnlQ6Error;

    protected global::System.Web.UI.WebControls.Label LabelForQ7;
    protected global::System.Web.UI.WebControls.RadioButtonList rblQ7;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorQ7;
    protected global::ASP.controls_monthyearselector_ascx mysQ7MSDateFirst;
    protected global::System.Web.UI.WebControls.Label lblQ7MSDateFirstError;
    protected global::System.Web.UI.WebControls.Panel pnlQ7MSDateFirstError;
    protected global::ASP.controls_monthyearselector_ascx mysQ7MSDateDx;
    protected global::System.Web.UI.WebControls.Panel pnlQ7MS;
    protected global::ASP.controls_monthyearselector_ascx mysQ7CISDateFirst;
    protected global::System.Web.UI.WebControls.Label lblQ7CISDateFirstError;
    protected global::System.Web.UI.WebControls.Panel pnlQ7CISDateFirstError;
    protected global::System.Web.UI.WebControls.Panel pnlQ7CIS;
    protected global::ASP.controls_monthyearselector_ascx mysQ7NMODateFirst;
    protected global::System.Web.UI.WebControls.Label lblQ7NMODateFirstError;
    protected global::System.Web.UI.WebControls.Panel pnlQ7NMODateFirstError;
    protected global::ASP.controls_monthyearselector_ascx mysQ7NMODx;
    protected global::System.Web.UI.WebControls.Panel pnlQ7NMO;
    protected global::System.Web.UI.WebControls.Label LabelForQ7NOMS;
    protected global::System.Web.UI.WebControls.TextBox txtQ7NOMS;
    protected global::System.Web.UI.WebControls.Label Label7;
    protected global::System.Web.UI.WebControls.Label lblQ7NOMSError;
    protected global::System.Web.UI.WebControls.Panel pnlQ7NOMSError;
    protected global::System.Web.UI.WebControls.Panel pnlQ7NOMS;

    protected global::System.Web.UI.WebControls.Label LabelForQ8;
    protected global::System.Web.UI.WebControls.CheckBoxList cblQ8;
    protected global::System.Web.UI.WebControls.Label lblQ8Error;

    protected global::System.Web.UI.WebControls.Label LabelForQ9;
    protected global::System.Web.UI.WebControls.RadioButtonList rblQ9;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorQ9;
    protected global::ASP.controls_monthyearselector_ascx mysQ9DateTran;
    protected global::System.Web.UI.WebControls.Label lblQ9DateTranError;
    protected global::System.Web.UI.WebControls.Panel pnlQ9DateTranError;
    protected global::System.Web.UI.WebControls.Panel pnlQ9DateTran;

    protected global::System.Web.UI.WebControls.Label LabelForQ10;
    protected global::System.Web.UI.WebControls.RadioButtonList rblQ10;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorQ10;

    protected global::System.Web.UI.WebControls.Label LabelForQ11;
    protected global::System.Web.UI.WebControls.RadioButtonList rblQ11;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorQ11;
    protected global::System.Web.UI.WebControls.Label LabelForQ11_6A;
    protected global::ASP.controls_monthyearselector_ascx mysQ11_6A;
    protected global::System.Web.UI.WebControls.Panel pnlQ11_6A;
    protected global::System.Web.UI.WebControls.Label LabelForQ11_8;
    protected global::ASP.controls_monthyearselector_ascx mysQ11_8;
    protected global::System.Web.UI.WebControls.Panel pnlQ11_8;

    protected global::System.Web.UI.WebControls.Label LabelForQ12;
    protected global::System.Web.UI.WebControls.TextBox txtQ12;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorTrial1Time;
    protected global::System.Web.UI.WebControls.RangeValidator rvtxtQ12;

    protected global::System.Web.UI.WebControls.Label LabelForQ13;
    protected global::System.Web.UI.WebControls.Repeater rptMedication;

    protected global::System.Web.UI.WebControls.Label LabelForQIG;
    protected global::System.Web.UI.WebControls.RadioButtonList rblQIG;
    protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSourceQIG;
    protected global::System.Web.UI.WebControls.HiddenField HiddenQIG;
    protected global::ASP.controls_monthyearselector_ascx mysQIDPositive;
    protected global::System.Web.UI.WebControls.Panel pnlQIDPositive;
    protected global::ASP.controls_monthyearselector_ascx mysQIDNegative;
    protected global::System.Web.UI.WebControls.Panel pnlQIDNegative;
    protected global::System.Web.UI.WebControls.Repeater rptInterferonGroupMedication;
    protected global::System.Web.UI.WebControls.Repeater rptOtherMedication;
    protected global::ASP.controls_corticosteroidsmedicationselection_ascx ctrlCorticosteroidsSelection;

    protected global::System.Web.UI.WebControls.Label LabelNotificationTitle;
    protected global::System.Web.UI.WebControls.Label LabelNotificationMessage;
    protected global::System.Web.UI.WebControls.Label LabelDetailedError;
    protected global::System.Web.UI.WebControls.Panel pnlNotification;

    protected global::System.Web.UI.Timer InactiveTimer;
    protected global::Telerik.Web.UI.RadAjaxPanel RadAjaxPanel1;

    protected global::System.Web.UI.WebControls.Button btnSaveSurveyDraft;
    protected global::System.Web.UI.WebControls.Button btnSubmitSurvey;
    protected global::System.Web.UI.WebControls.Button btnCancelSurvey;

    protected global::System.Web.UI.WebControls.Button btnUpdateNotePreview;
    protected global::System.Web.UI.WebControls.TextBox txtNotePreview;
    protected global::System.Web.UI.WebControls.Panel pnlNotePreview;
    protected global::System.Web.UI.WebControls.Button btnUpdateHealthFactors;
    protected global::System.Web.UI.WebControls.TextBox txtHealthFactors;
    protected global::System.Web.UI.WebControls.Panel pnlHealthFactorPreview;
}
