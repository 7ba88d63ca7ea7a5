/*
 * Data shapes for documents exchanged with the API, plus APIResponse, the result envelope that
 * carries either a payload or an error code and message. A Document holds header fields and
 * amounts, its DocumentType, a VAT breakdown and its lines. Each line can point to Register
 * entries for cost center, contract and activity. DocumentProperty adds a runtime value to a
 * property definition.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace ValnoRo.Models
{
    /// <summary>
    /// AutoDual gives COM clients a dual class interface, so they can call these members through
    /// early or late binding.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class APIResponse
    {
        public bool IsOK { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public Object Data { get; set; }

        /// <summary>
        /// Success case: IsOK is true and ErrorCode and ErrorMessage stay null.
        /// </summary>
        public APIResponse(Object data)
        {
            Data = data;
            IsOK = true;
        }
        /// <summary>
        /// Failure case built from an exception. ErrorCode stays null and Data stays null.
        /// </summary>
        public APIResponse(Exception ex)
        {
            IsOK = false;
            ErrorMessage = GetExceptionText(ex);

            // A match anywhere in the joined message chain, including an inner exception, swaps
            // the whole text for a fixed login hint.
            if (!string.IsNullOrWhiteSpace(ErrorMessage) && ErrorMessage.Contains("Unauthorized"))
            {
                ErrorMessage = "Could not log in. Please check the username and password you provided.";
            }
        }
        public APIResponse(string errorCode, string errorMessage)
        {
            IsOK = false;
            ErrorCode = errorCode;
            ErrorMessage = errorMessage;
            Data = null;
        }
        /// <summary>
        /// Joins messages down the InnerException chain with single spaces, recursing once per
        /// level: outer "A" wrapping "B" wrapping "C" gives "A B C".
        /// </summary>
        private static string GetExceptionText(Exception ex)
        {
            StringBuilder sb = new StringBuilder(ex.Message);

            if (ex.InnerException != null)
            {
                sb.Append(" " + GetExceptionText(ex.InnerException));
            }
            return sb.ToString();
        }
    }
    public class Document
    {
        public Guid? Id { get; set; }
        public string Number { get; set; }
        /// <summary>
        /// The type is carried as a full object rather than an id, so its flags and default marker
        /// travel with each document.
        /// </summary>
        public DocumentType Type { get; set; }
        public string InternalCode { get; set; }
        public string VATDocumentCode { get; set; }
        public string VariableSymbol { get; set; }
        public string ConstantSymbol { get; set; }
        public string SpecificSymbol { get; set; }
        public DateTime? IssueDate { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? VATDate { get; set; }
        public DateTime? AcceptDate { get; set; }
        public DateTime? CaseDate { get; set; }
        public string AccountTerm { get; set; }
        public string VATTerm { get; set; }
        public decimal? TotalAmount { get; set; }
        public decimal? RoundingAmount { get; set; }
        public decimal? PaidAmount { get; set; }
        public decimal? TotalAmountFC { get; set; }
        public string Currency { get; set; }
        public string PartnerIC { get; set; }
        public string PartnerVAT { get; set; }
        public string PartnerLocalVAT { get; set; }
        public string PartnerName { get; set; }
        public string PartnerAddress { get; set; }
        public string AccountNo { get; set; }
        public string BankCode { get; set; }
        public string IBAN { get; set; }
        public string BIC { get; set; }
        public decimal? ExchangeRate { get; set; }
        public int? ExchangeRateUnits { get; set; }
        public string Tag { get; set; }
        public string OrderNo { get; set; }
        public bool Locked { get; set; }
        /// <summary>
        /// Both arrays are null unless they are set or filled by deserialization, so callers must
        /// check before iterating.
        /// </summary>
        public DocumentVAT[] VATs { get; set; }
        public DocumentLine[] Lines { get; set; }
    }
    public class DocumentType
    {
        public Guid? Id { get; set; }
        public string Name { get; set; }
        public int Kind { get; set; }
        public bool ExtractionAutoSend { get; set; }
        public bool ERPAutoSend { get; set; }
        public bool Default { get; set; }
    }
    public class DocumentVAT
    {
        /// <summary>
        /// Unlike Document.Id, these ids are not nullable and default to Guid.Empty when unset.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// Links the VAT row to its parent Document through that document's Id.
        /// </summary>
        public Guid DocumentId { get; set; }
        public decimal? Rate { get; set; }
        public int Type { get; set; }
        public decimal? Base { get; set; }
        public decimal? Tax { get; set; }

    }
    public class DocumentLine
    {
        public Guid Id { get; set; }
        public Guid DocumentId { get; set; }
        /// <summary>
        /// The three register references are independent and any of them may be null on a line.
        /// </summary>
        public Register CostCenter { get; set; }
        public Register Contract { get; set; }
        public Register Activity { get; set; }
        public decimal? TotalAmount { get; set; }
        public decimal? TotalAmountFC { get; set; }
        public string AccountCode { get; set; }
        public string Currency { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? UnitPrice { get; set; }
        public int VATType { get; set; }
        public decimal? VATRate { get; set; }
    }
    public class Register
    {
        public Guid? Id { get; set; }
        public string ExternalId { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// IsValid is set by whoever fills the object; nothing here checks it.
        /// </summary>
        public bool IsValid { get; set; }
    }
    public class DocumentFile
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public bool Main { get; set; }
        public DateTime Created { get; set; }
        public string FullName { get; set; }
        public string Link { get; set; }
    }
    public class DocumentPropertyDefinition
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public int Order { get; set; }
        public bool Show { get; set; }
        public string Type { get; set; }
        public string FormatString { get; set; }
        public int? Length { get; set; }
        public int? Width { get; set; }
        public bool Editable { get; set; }
    }
    /// <summary>
    /// Adds an untyped Value to the definition, so its runtime type can differ from one property to
    /// the next and is not checked against Type.
    /// </summary>
    public class DocumentProperty : DocumentPropertyDefinition
    {
        public object Value { get; set; }
    }
}
