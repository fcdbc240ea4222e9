using System;

namespace valdaRia.Domain.Core.Models
{
    /// <summary>
    /// Table ของข้อมูลบริษัท
    /// </summary>
    public class CompanyProfile
    {
        /// <summary>
        /// รหัสของ Table ข้อมูลบริษัท
        /// </summary>
        public int CompanyProfileId { get; set; }

        /// <summary>
        /// รหัสของบริษัท Table Company
        /// </summary>
        public string CompanyCode { get; set; } = null!;

        /// <summary>
        /// ชื่อบริษัท
        /// </summary>
        public string CompanyName { get; set; } = null!;

        /// <summary>
        /// The English fields are not initialised with null!, unlike the required Thai name and
        /// address fields.
        /// </summary>
        public string CompanyNameEn { get; set; }

        /// <summary>
        /// เลขที่ของสถานที่ตามทะเบียนพาณิชย์
        /// </summary>
        public string BuildingNumber { get; set; }

        /// <summary>
        ///  ชื่อของสถานที่ตามทะเบียนพาณิชย์
        /// </summary>
        public string BuildingName { get; set; }

        /// <summary>
        /// ตรอก/ซอย
        /// </summary>
        public string? Alley { get; set; }

        /// <summary>
        /// หมู่บ้าน
        /// </summary>
        public string? Village { get; set; }

        /// <summary>
        /// หมู่ที่
        /// </summary>
        public string? VillageNumber { get; set; }

        /// <summary>
        /// ถนน
        /// </summary>
        public string? Street { get; set; }

        /// <summary>
        /// ลำดับที่อยู่ที่ 1 ตามทะเบียนพาณิชย์
        /// </summary>
        public string Address1 { get; set; } = null!;

        /// <summary>
        /// ลำดับที่อยู่ที่ 2 ตามทะเบียนพาณิชย์
        /// </summary>
        public string Address2 { get; set; } = null!;

        /// <summary>
        /// English counterparts of Address1 and Address2.
        /// </summary>
        public string Address1En { get; set; }

        public string Address2En { get; set; }

        /// <summary>
        /// รหัสประเทศ (ไม่มี code เลย เนื่องจาก app นี้เฉพาะ Thai)	
        /// </summary>
        public string CountryCode { get; set; }

        /// <summary>
        /// รหัสจังหวัด
        /// </summary>
        public string ProvinceCode { get; set; } = null!;

        /// <summary>
        /// รหัสเขต/อำเภอ
        /// </summary>
        public string DistrictCode { get; set; } = null!;

        /// <summary>
        /// รหัสแขวง/ตำบล
        /// </summary>
        public string SubDistrictCode { get; set; } = null!;

        /// <summary>
        /// รหัสไปรษณีย์ของที่อยู่
        /// </summary>
        public string PostCode { get; set; } = null!;

        /// <summary>
        /// หมายเลขโทรศัพท์
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// หมายเลขโทรสาร
        /// </summary>
        public string FaxNumber { get; set; }

        /// <summary>
        /// เลขประจำตัวผู้เสียภาษี
        /// </summary>
        public string? TaxId { get; set; }

        /// <summary>
        /// รหัสสาขา ("00000" ใช้ตัดสินว่าเป็นสำนักงานใหญ่แน่นอน)
        /// </summary>
        public string BranchNo { get; set; }
        public Guid? TenantId { get; set; }

        /// <summary>
        /// This IsActive is non-nullable, while Company.IsActive is nullable.
        /// </summary>
        public bool IsActive { get; set; }

        public DateTime DateCreated { get; set; }

        public string? CreatedBy { get; set; }

        public DateTime? DateModified { get; set; }

        public string? ModifiedBy { get; set; }

        /// <summary>
        /// สี Theme ของ company code นี้ เช่น #FF0000
        /// </summary>
        public string? ThemeColor { get; set; }

        public string? LogoFileName { get; set; }

        public bool? IsCerRequest { get; set; }

        public DateTime? DateCerRequest { get; set; }

        public bool? IsUseCustomTemplate { get; set; }

        public bool? IsSendSms { get; set; }

        public string? LineLiff { get; set; }

        /// <summary>
        /// Type = 1 DefaultDate, 2 CustomDay, 3 CustomDate
        /// </summary>
        public int? AutoSendRdType { get; set; }

        /// <summary>
        /// หากเลือกแบบ CustomDay จะต้องระบุวันที่ต้องการหลังจากออกเอกสาร
        /// </summary>
        public int? AutoSendRdCustomDay { get; set; }

        public string? ReplyEmail { get; set; }

        /// <summary>
        /// Fix Part Excluded Email
        /// </summary>
        public string? CustomDomain { get; set; }

        /// <summary>
        /// Sender sample {SenderName}+"<"+{ReplyEmail}+@customDomain+">
        /// </summary>
        public string? CustomSenderName { get; set; }

        public string? CustomName { get; set; }

        public bool? IsActiveCustomDomain { get; set; }

        /// <summary>
        /// Non-nullable, so new profiles default to false.
        /// </summary>
        public bool IsSendPdfPassword { get; set; }

        public int? CertType { get; set; }

        /// <summary>
        /// Held as an int, not a bool, so more than two states can be stored.
        /// </summary>
        public int IsValdaRiaCertApproved { get; set; }

        /// <summary>
        /// Stored separately from Company.LineChannelAccessToken.
        /// </summary>
        public string? LineChanelAccessToken { get; set; }
    }
}
