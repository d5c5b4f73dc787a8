#pragma warning disable 1591

namespace Platform.LinQData.QualityTesting.dsQTTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class TSpotcheckTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Takes every column twice, once as the new value and once as the value read earlier, plus
        /// two integer keys, and returns the count ExecuteNonQuery reports. It reads no rows
        /// itself: the caller supplies all 136 arguments, and the method only maps them onto the
        /// 202 positional parameters of Adapter.UpdateCommand before executing it. The
        /// DataObjectMethod attribute marks it as the default update method for design-time data
        /// binding tools. DebuggerNonUserCode makes the debugger step over its body under Just My
        /// Code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string No, string TaskSource, string TestType, string CompanyName, string LegalPerson, string CompanyAddress, string LinkMan, string CompanyLinkAddress, string CompanyNo, string ZipCode, string Telephone, string Mobile, string ProductCompanyName, string ProductAddress, string ProductZipCode, string ProductLegalPerson, string ProductLinkman, string ProductTel, string ProductCompanyNo, string ProductCompanyScale, string SaleMoney, string Economictype, string Productionpermit, string ProductName, string Model, string ProductDate, string Logo, string Grade, System.Nullable<decimal> Quantity, string SampleBase, string ProductBatch, string ProductPrice, string BatchTotal, string Standard, string SpareAndLocation, string Sealingstate, string Samplinglocation, System.Nullable<bool> IsPass, string SampleSendLastDate, string SampleSendAddress, string SuperviseSpotchecks, string SamplingName, string SamplingLinkMan, string SamplingAddress, string SamplingTel, string SamplingZipCode, string SamplingFax, string SamplingEmail, string SamplingPeples, System.Nullable<System.DateTime> SamplingDate, string NameOfFinished, System.Nullable<System.DateTime> DateFinished, System.Nullable<System.DateTime> DateFinishPlan, string Progress, string Group, string ExcuteMan, System.Nullable<System.DateTime> ExcuteDate, string CheckMan, System.Nullable<System.DateTime> CheckDate, string ApproveMan, System.Nullable<System.DateTime> ApproveDate, string CertNo, string Conclusion, System.Nullable<bool> IsCharge, System.Nullable<System.DateTime> DateOfCharge, string NameOfCharge, string Memo, int Original_ID, string Original_No, string Original_TaskSource, string Original_TestType, string Original_CompanyName, string Original_LegalPerson, string Original_CompanyAddress, string Original_LinkMan, string Original_CompanyLinkAddress, string Original_CompanyNo, string Original_ZipCode, string Original_Telephone, string Original_Mobile, string Original_ProductCompanyName, string Original_ProductAddress, string Original_ProductZipCode, string Original_ProductLegalPerson, string Original_ProductLinkman, string Original_ProductTel, string Original_ProductCompanyNo, string Original_ProductCompanyScale, string Original_SaleMoney, string Original_Economictype, string Original_Productionpermit, string Original_ProductName, string Original_Model, string Original_ProductDate, string Original_Logo, string Original_Grade, System.Nullable<decimal> Original_Quantity, string Original_SampleBase, string Original_ProductBatch, string Original_ProductPrice, string Original_BatchTotal, string Original_Standard, string Original_SpareAndLocation, string Original_Sealingstate, string Original_Samplinglocation, System.Nullable<bool> Original_IsPass, string Original_SampleSendLastDate, string Original_SampleSendAddress, string Original_SuperviseSpotchecks, string Original_SamplingName, string Original_SamplingLinkMan, string Original_SamplingAddress, string Original_SamplingTel, string Original_SamplingZipCode, string Original_SamplingFax, string Original_SamplingEmail, string Original_SamplingPeples, System.Nullable<System.DateTime> Original_SamplingDate, string Original_NameOfFinished, System.Nullable<System.DateTime> Original_DateFinished, System.Nullable<System.DateTime> Original_DateFinishPlan, string Original_Progress, string Original_Group, string Original_ExcuteMan, System.Nullable<System.DateTime> Original_ExcuteDate, string Original_CheckMan, System.Nullable<System.DateTime> Original_CheckDate, string Original_ApproveMan, System.Nullable<System.DateTime> Original_ApproveDate, string Original_CertNo, string Original_Conclusion, System.Nullable<bool> Original_IsCharge, System.Nullable<System.DateTime> Original_DateOfCharge, string Original_NameOfCharge, string Original_Memo, int ID) {
            // No is the one new value that may not be null. A null here throws
            // ArgumentNullException before any parameter is written, so nothing is sent and the
            // command keeps whatever values the previous call left in it. An empty string passes
            // this check and is stored as empty text.
            if ((No == null)) {
                throw new global::System.ArgumentNullException("No");
            }
            else {
                // The new-value block starts here and runs in signature order, so the n-th
                // argument from No onward lands at index n-1, up to Memo at 66. Parameters are
                // addressed only by position, so this order must match the order in which
                // UpdateCommand's parameters were added. A mismatch would store values in the
                // wrong columns without raising any error.
                this.Adapter.UpdateCommand.Parameters[0].Value = ((string)(No));
            }
            // Every optional string follows this shape. Null becomes DBNull.Value, which is how
            // ADO.NET sends SQL NULL. Any other string, including an empty one, is sent as is. The
            // cast to string does nothing to a value that is already a string.
            if ((TaskSource == null)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(TaskSource));
            }
            // TestType is the third argument and so fills index 2; in this first block the index
            // is always one less than the argument's position in the signature.
            if ((TestType == null)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(TestType));
            }
            // Worked trace: a null CompanyName gives index 3 the value DBNull.Value, while an
            // empty CompanyName gives index 3 an empty string, so the column then holds empty text
            // rather than NULL. Callers that want NULL stored must pass null, not an empty string.
            if ((CompanyName == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(CompanyName));
            }
            if ((LegalPerson == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(LegalPerson));
            }
            if ((CompanyAddress == null)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(CompanyAddress));
            }
            if ((LinkMan == null)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(LinkMan));
            }
            if ((CompanyLinkAddress == null)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((string)(CompanyLinkAddress));
            }
            if ((CompanyNo == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(CompanyNo));
            }
            if ((ZipCode == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((string)(ZipCode));
            }
            // Telephone and Mobile are kept as plain text at 10 and 11. No format or length check
            // happens here, so any limit comes from the parameter or column definition, and an
            // over-long value fails only when the command runs.
            if ((Telephone == null)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((string)(Telephone));
            }
            if ((Mobile == null)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((string)(Mobile));
            }
            // ProductCompanyName begins a second set of company fields at 12 to 19, separate from
            // CompanyName at 3. Each is written independently, and nothing is copied between the
            // two sets when one of them is null.
            if ((ProductCompanyName == null)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((string)(ProductCompanyName));
            }
            if ((ProductAddress == null)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((string)(ProductAddress));
            }
            if ((ProductZipCode == null)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((string)(ProductZipCode));
            }
            if ((ProductLegalPerson == null)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((string)(ProductLegalPerson));
            }
            if ((ProductLinkman == null)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((string)(ProductLinkman));
            }
            if ((ProductTel == null)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((string)(ProductTel));
            }
            if ((ProductCompanyNo == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((string)(ProductCompanyNo));
            }
            if ((ProductCompanyScale == null)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((string)(ProductCompanyScale));
            }
            // SaleMoney is a string, not a number, so it reaches index 20 unchanged, with no
            // numeric parsing or rounding. Compare Quantity at index 28, the only decimal among
            // the new values.
            if ((SaleMoney == null)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((string)(SaleMoney));
            }
            if ((Economictype == null)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((string)(Economictype));
            }
            if ((Productionpermit == null)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((string)(Productionpermit));
            }
            if ((ProductName == null)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((string)(ProductName));
            }
            if ((Model == null)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((string)(Model));
            }
            // ProductDate is likewise a string, at index 25, so no date conversion happens for it,
            // unlike the DateTime? values such as SamplingDate at 49.
            if ((ProductDate == null)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((string)(ProductDate));
            }
            if ((Logo == null)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((string)(Logo));
            }
            if ((Grade == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((string)(Grade));
            }
            // Nullable value types invert the test: HasValue true writes the unwrapped decimal,
            // and only a missing value writes DBNull. A Quantity of 0m is a real value and is
            // stored as 0, not NULL.
            if ((Quantity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((decimal)(Quantity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((SampleBase == null)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((string)(SampleBase));
            }
            if ((ProductBatch == null)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((string)(ProductBatch));
            }
            if ((ProductPrice == null)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((string)(ProductPrice));
            }
            if ((BatchTotal == null)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((string)(BatchTotal));
            }
            if ((Standard == null)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((string)(Standard));
            }
            if ((SpareAndLocation == null)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((string)(SpareAndLocation));
            }
            if ((Sealingstate == null)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((string)(Sealingstate));
            }
            if ((Samplinglocation == null)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((string)(Samplinglocation));
            }
            // IsPass has three states. True and false are both written as booleans at index 37,
            // and only a null IsPass becomes NULL, so false cannot stand in for an unknown result.
            if ((IsPass.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((bool)(IsPass.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            // SampleSendLastDate is typed as string, so it reaches index 38 as text exactly as
            // given; only the DateTime? arguments carry real date values to the command.
            if ((SampleSendLastDate == null)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((string)(SampleSendLastDate));
            }
            if ((SampleSendAddress == null)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((string)(SampleSendAddress));
            }
            if ((SuperviseSpotchecks == null)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((string)(SuperviseSpotchecks));
            }
            // SamplingName through SamplingPeples fill 41 to 48 as eight independent strings. Any
            // subset of them may be null, and each null becomes NULL on its own.
            if ((SamplingName == null)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((string)(SamplingName));
            }
            if ((SamplingLinkMan == null)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((string)(SamplingLinkMan));
            }
            if ((SamplingAddress == null)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((string)(SamplingAddress));
            }
            if ((SamplingTel == null)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((string)(SamplingTel));
            }
            if ((SamplingZipCode == null)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((string)(SamplingZipCode));
            }
            if ((SamplingFax == null)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((string)(SamplingFax));
            }
            if ((SamplingEmail == null)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((string)(SamplingEmail));
            }
            if ((SamplingPeples == null)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((string)(SamplingPeples));
            }
            // SamplingDate at 49 is the first DateTime? among the new values. Its Value is passed
            // unchanged, and this method does no conversion of Kind or time zone.
            if ((SamplingDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((System.DateTime)(SamplingDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((NameOfFinished == null)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((string)(NameOfFinished));
            }
            // DateFinished and DateFinishPlan, at 51 and 52, are independent. Either may be null
            // while the other is set.
            if ((DateFinished.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((System.DateTime)(DateFinished.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((DateFinishPlan.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((System.DateTime)(DateFinishPlan.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((Progress == null)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((string)(Progress));
            }
            if ((Group == null)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((string)(Group));
            }
            // ExcuteMan and ExcuteDate at 55 and 56 are set separately, so a name without a date,
            // or a date without a name, is written exactly as supplied. The same holds for
            // CheckMan and CheckDate at 57 and 58, and for ApproveMan and ApproveDate at 59 and
            // 60.
            if ((ExcuteMan == null)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((string)(ExcuteMan));
            }
            if ((ExcuteDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((System.DateTime)(ExcuteDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((CheckMan == null)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((string)(CheckMan));
            }
            if ((CheckDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((System.DateTime)(CheckDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((ApproveMan == null)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((string)(ApproveMan));
            }
            if ((ApproveDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((System.DateTime)(ApproveDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            // CertNo and Conclusion, at 61 and 62, are plain strings; nothing here ties them to
            // IsPass at 37.
            if ((CertNo == null)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((string)(CertNo));
            }
            if ((Conclusion == null)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((string)(Conclusion));
            }
            // IsCharge at 63, like IsPass, keeps false apart from null. DateOfCharge and
            // NameOfCharge follow at 64 and 65, with no check that they agree with it.
            if ((IsCharge.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((bool)(IsCharge.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((DateOfCharge.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((System.DateTime)(DateOfCharge.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((NameOfCharge == null)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((string)(NameOfCharge));
            }
            // Memo closes the new-value block at index 66, giving 67 new values in all (0 to 66).
            // By this point every one of them has been assigned, since the only early exit so far
            // was a null No.
            if ((Memo == null)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((string)(Memo));
            }
            // Original_ID is a non-nullable int, so it needs no null branch and goes straight to
            // index 67, between the new values and the original ones. Any int, including 0 or a
            // negative number, is accepted as is.
            this.Adapter.UpdateCommand.Parameters[67].Value = ((int)(Original_ID));
            // Original_No, like No, may not be null. When this throws, indexes 0 to 67 already
            // hold this call's values, but the command is not executed, and the next call
            // overwrites them.
            if ((Original_No == null)) {
                throw new global::System.ArgumentNullException("Original_No");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((string)(Original_No));
            }
            // From here on, each original column except No uses two parameters: a flag set to 1
            // when the original was null and 0 otherwise, then the original value or DBNull. An
            // equality test against NULL is never true in SQL, so a value parameter alone could
            // not identify a column that was originally NULL; the flag lets the command text tell
            // that case apart. Trace: null gives 69 = 1 and 70 = DBNull, while "A" gives 69 = 0
            // and 70 = "A".
            if ((Original_TaskSource == null)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[70].Value = ((string)(Original_TaskSource));
            }
            // Pair positions follow a fixed formula. Counting Original_TaskSource as k = 0, the
            // flag sits at 69 + 2k and the value at 70 + 2k. Original_TestType is k = 1, so it
            // uses 71 and 72.
            if ((Original_TestType == null)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[72].Value = ((string)(Original_TestType));
            }
            // Original_CompanyName is k = 2 and uses 73 and 74. The (object)(1) and (object)(0)
            // casts box plain ints; the flag parameter's declared type is set where the command is
            // built.
            if ((Original_CompanyName == null)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[74].Value = ((string)(Original_CompanyName));
            }
            if ((Original_LegalPerson == null)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[76].Value = ((string)(Original_LegalPerson));
            }
            if ((Original_CompanyAddress == null)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[78].Value = ((string)(Original_CompanyAddress));
            }
            if ((Original_LinkMan == null)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((string)(Original_LinkMan));
            }
            if ((Original_CompanyLinkAddress == null)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((string)(Original_CompanyLinkAddress));
            }
            if ((Original_CompanyNo == null)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((string)(Original_CompanyNo));
            }
            if ((Original_ZipCode == null)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((string)(Original_ZipCode));
            }
            // An empty original string counts as present: "" sets flag 87 to 0 and value 88 to an
            // empty string. In SQL an empty string compared with a stored NULL is not true, so
            // passing "" for an originally null Telephone would not identify that column as NULL.
            if ((Original_Telephone == null)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((string)(Original_Telephone));
            }
            if ((Original_Mobile == null)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((string)(Original_Mobile));
            }
            // Original_ProductCompanyName is k = 11, so the flag goes to 69 + 22 = 91 and the
            // value to 92, matching the indexes below.
            if ((Original_ProductCompanyName == null)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((string)(Original_ProductCompanyName));
            }
            if ((Original_ProductAddress == null)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((string)(Original_ProductAddress));
            }
            if ((Original_ProductZipCode == null)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((string)(Original_ProductZipCode));
            }
            if ((Original_ProductLegalPerson == null)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((string)(Original_ProductLegalPerson));
            }
            if ((Original_ProductLinkman == null)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((string)(Original_ProductLinkman));
            }
            if ((Original_ProductTel == null)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((string)(Original_ProductTel));
            }
            if ((Original_ProductCompanyNo == null)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((string)(Original_ProductCompanyNo));
            }
            if ((Original_ProductCompanyScale == null)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((string)(Original_ProductCompanyScale));
            }
            // Original_SaleMoney is passed as text at 108, matching its string type among the new
            // values. No numeric normalisation happens, so "10" and "10.0" are different values
            // here.
            if ((Original_SaleMoney == null)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((string)(Original_SaleMoney));
            }
            if ((Original_Economictype == null)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((string)(Original_Economictype));
            }
            if ((Original_Productionpermit == null)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((string)(Original_Productionpermit));
            }
            if ((Original_ProductName == null)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((string)(Original_ProductName));
            }
            if ((Original_Model == null)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((string)(Original_Model));
            }
            if ((Original_ProductDate == null)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((string)(Original_ProductDate));
            }
            if ((Original_Logo == null)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((string)(Original_Logo));
            }
            if ((Original_Grade == null)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((string)(Original_Grade));
            }
            // For nullable originals the branches are inverted, but the outcome matches the string
            // pairs: a value gives flag 0 and the unwrapped decimal, and a missing value gives
            // flag 1 and DBNull. Original_Quantity is k = 27, so 69 + 54 = 123 and 124; an
            // original of 0m is a value and sets the flag to 0.
            if ((Original_Quantity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((decimal)(Original_Quantity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            if ((Original_SampleBase == null)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((string)(Original_SampleBase));
            }
            if ((Original_ProductBatch == null)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[128].Value = ((string)(Original_ProductBatch));
            }
            if ((Original_ProductPrice == null)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((string)(Original_ProductPrice));
            }
            if ((Original_BatchTotal == null)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((string)(Original_BatchTotal));
            }
            if ((Original_Standard == null)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[134].Value = ((string)(Original_Standard));
            }
            if ((Original_SpareAndLocation == null)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[136].Value = ((string)(Original_SpareAndLocation));
            }
            if ((Original_Sealingstate == null)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((string)(Original_Sealingstate));
            }
            if ((Original_Samplinglocation == null)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[140].Value = ((string)(Original_Samplinglocation));
            }
            // Original_IsPass is k = 36 and takes 141 and 142. False sets the flag to 0 and sends
            // false, so only null marks the column as originally NULL.
            if ((Original_IsPass.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[142].Value = ((bool)(Original_IsPass.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            if ((Original_SampleSendLastDate == null)) {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[144].Value = ((string)(Original_SampleSendLastDate));
            }
            if ((Original_SampleSendAddress == null)) {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[146].Value = ((string)(Original_SampleSendAddress));
            }
            if ((Original_SuperviseSpotchecks == null)) {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[148].Value = ((string)(Original_SuperviseSpotchecks));
            }
            if ((Original_SamplingName == null)) {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[150].Value = ((string)(Original_SamplingName));
            }
            if ((Original_SamplingLinkMan == null)) {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[152].Value = ((string)(Original_SamplingLinkMan));
            }
            if ((Original_SamplingAddress == null)) {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[154].Value = ((string)(Original_SamplingAddress));
            }
            if ((Original_SamplingTel == null)) {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[156].Value = ((string)(Original_SamplingTel));
            }
            if ((Original_SamplingZipCode == null)) {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[158].Value = ((string)(Original_SamplingZipCode));
            }
            if ((Original_SamplingFax == null)) {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[160].Value = ((string)(Original_SamplingFax));
            }
            if ((Original_SamplingEmail == null)) {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[162].Value = ((string)(Original_SamplingEmail));
            }
            if ((Original_SamplingPeples == null)) {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[164].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[164].Value = ((string)(Original_SamplingPeples));
            }
            // Original_SamplingDate is k = 48, so the flag goes to 69 + 96 = 165 and the DateTime
            // to 166. The value is sent unchanged, so it should be the value exactly as it was
            // read.
            if ((Original_SamplingDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[166].Value = ((System.DateTime)(Original_SamplingDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[166].Value = global::System.DBNull.Value;
            }
            if ((Original_NameOfFinished == null)) {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[168].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[168].Value = ((string)(Original_NameOfFinished));
            }
            if ((Original_DateFinished.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[170].Value = ((System.DateTime)(Original_DateFinished.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[170].Value = global::System.DBNull.Value;
            }
            if ((Original_DateFinishPlan.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[172].Value = ((System.DateTime)(Original_DateFinishPlan.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[172].Value = global::System.DBNull.Value;
            }
            if ((Original_Progress == null)) {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[174].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[174].Value = ((string)(Original_Progress));
            }
            if ((Original_Group == null)) {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[176].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[176].Value = ((string)(Original_Group));
            }
            if ((Original_ExcuteMan == null)) {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[178].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[178].Value = ((string)(Original_ExcuteMan));
            }
            // Original_ExcuteDate at 179 and 180 and Original_CheckDate at 183 and 184 are each
            // paired on their own. They are interleaved with the string pairs for the matching
            // names, in the same order as the new values at 55 to 58.
            if ((Original_ExcuteDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[180].Value = ((System.DateTime)(Original_ExcuteDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[180].Value = global::System.DBNull.Value;
            }
            if ((Original_CheckMan == null)) {
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[182].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[182].Value = ((string)(Original_CheckMan));
            }
            if ((Original_CheckDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[184].Value = ((System.DateTime)(Original_CheckDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[184].Value = global::System.DBNull.Value;
            }
            if ((Original_ApproveMan == null)) {
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[186].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[186].Value = ((string)(Original_ApproveMan));
            }
            if ((Original_ApproveDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[187].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[188].Value = ((System.DateTime)(Original_ApproveDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[187].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[188].Value = global::System.DBNull.Value;
            }
            if ((Original_CertNo == null)) {
                this.Adapter.UpdateCommand.Parameters[189].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[190].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[189].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[190].Value = ((string)(Original_CertNo));
            }
            if ((Original_Conclusion == null)) {
                this.Adapter.UpdateCommand.Parameters[191].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[192].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[191].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[192].Value = ((string)(Original_Conclusion));
            }
            // Original_IsCharge is k = 62 and takes 193 and 194, since 69 + 124 = 193.
            // Original_DateOfCharge and Original_NameOfCharge follow at 195 and 196 and at 197 and
            // 198.
            if ((Original_IsCharge.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[193].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[194].Value = ((bool)(Original_IsCharge.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[193].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[194].Value = global::System.DBNull.Value;
            }
            if ((Original_DateOfCharge.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[195].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[196].Value = ((System.DateTime)(Original_DateOfCharge.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[195].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[196].Value = global::System.DBNull.Value;
            }
            if ((Original_NameOfCharge == null)) {
                this.Adapter.UpdateCommand.Parameters[197].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[198].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[197].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[198].Value = ((string)(Original_NameOfCharge));
            }
            // Original_Memo is the last pair, k = 65, at 199 and 200. With Original_No at 68, that
            // makes 67 original values covering the same columns as the 67 new ones.
            if ((Original_Memo == null)) {
                this.Adapter.UpdateCommand.Parameters[199].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[200].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[199].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[200].Value = ((string)(Original_Memo));
            }
            // ID fills the last position, 201, so the parameter collection must hold 202 entries
            // (0 to 201). It is a plain int written as given, and nothing here compares it with
            // Original_ID at 67, so the two may differ.
            this.Adapter.UpdateCommand.Parameters[201].Value = ((int)(ID));
            // The state is captured before anything is opened, so the finally block below can tell
            // a connection this method opened from one the caller had already opened.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum, so the test masks out the Open bit instead of
            // testing for equality. Worked numbers: Open is 1 and Executing is 4, so a state of
            // Open | Executing is 5, and 5 & 1 = 1 means it is already open. Closed is 0, and 0 &
            // 1 = 0 leads to Open().
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open is called outside the try, so if it throws, the finally block never runs
                // and no Close is attempted. The exception reaches the caller with the parameters
                // already filled.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            // returnValue is assigned only inside the try. C# definite assignment still allows the
            // later return, because any exception from ExecuteNonQuery leaves the method before
            // that line is reached.
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of rows the statement affected. A result of 0
                // means no row satisfied the command's conditions, which can happen when stored
                // values no longer equal the originals passed in. The method returns that 0 rather
                // than throwing, so callers must check it.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was Closed before the call is closed again; one the
                // caller opened stays open for its further commands. This runs whether
                // ExecuteNonQuery returned or threw, so a failed update does not leave open a
                // connection this method opened.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // The affected-row count is returned unchanged, and the method keeps no other record
            // of the outcome. The parameter values stay on UpdateCommand until the next call
            // overwrites them.
            return returnValue;
        }
    }
}

#pragma warning restore 1591
