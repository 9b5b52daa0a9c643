using Common.Contracts.AuditLogs;
using System.Text;

namespace Common.Contracts.Reports.AuditLog;

/// <summary>
/// Audit log response class
/// </summary>
public class AuditLogResponse
{
    /// <summary>
    /// Paging details for the page held in Data.
    /// </summary>
    public AuditLogMetadata Metadata { get; set; } = new();

    public List<AuditLogData> Data { get; set; } = [];

    public class AuditLogMetadata
    {
        public int TotalCount { get; set; }
        public int PageNumber { get; set; }
        public int PageLimit { get; set; }
        /// <summary>
        /// Null when there is no further page to fetch.
        /// </summary>
        public string? NextPageURI { get; set; }
    }

    public class Link
    {
        public string? Href { get; set; }
        public string? Type { get; set; }
        public string? Rel { get; set; }
    }

    /// <summary>
    /// Adds display text and customer details to the fields inherited from GetAuditLogResponse.
    /// </summary>
    public class AuditLogData : GetAuditLogResponse
    {
        /// <summary>
        /// The short date format
        /// </summary>
        private const string ShortDateFormat = "dd/MM/yyyy";

        /// <summary>
        /// Gets or sets the audit code description.
        /// </summary>
        /// <value>
        /// The audit code description.
        /// </value>
        public string? AuditCodeDescription { get; set; }

        /// <summary>
        /// Gets or sets the severity description.
        /// </summary>
        /// <value>
        /// The severity description.
        /// </value>
        public string? SeverityDescription { get; set; }

        /// <summary>
        /// Gets or sets the name of the customer code.
        /// </summary>
        /// <value>
        /// The name of the customer code.
        /// </value>
        public string? CustomerCode { get; set; }

        /// <summary>
        /// Gets or sets the name of the customer.
        /// </summary>
        /// <value>
        /// The name of the customer.
        /// </value>
        public string? CustomerName { get; set; }

        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>
        /// The name of the user.
        /// </value>
        public string? UserName { get; set; }

        /// <summary>
        /// Gets or sets the billing region id.
        /// </summary>
        /// <value>
        /// The billing region id.
        /// </value>
        public int BillingRegionId { get; set; }

        /// <summary>
        /// Gets or sets the device code description.
        /// </summary>
        /// <value>
        /// The device code description.
        /// </value>
        public string? DeviceCodeDescription { get; set; }

        /// <summary>
        /// Gets or sets the device state description.
        /// </summary>
        /// <value>
        /// The device state description.
        /// </value>
        public string? DeviceStateDescription { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="AuditLogData"/> is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if enabled; otherwise, <c>false</c>.
        /// </value>
        public bool? Enabled { get; set; }

        /// <summary>
        /// A single link despite the plural name, and it is not written to CSV.
        /// </summary>
        public Link? Links { get; set; }

        /// <summary>
        /// Gets the o time stamp caption.
        /// </summary>
        /// <value>
        /// The o time stamp caption.
        /// </value>
        public string? OTimeStampCaption => TimeStamp?.ToString(ShortDateFormat);

        /// <summary>
        /// To csv.
        /// </summary>
        /// <returns></returns>
        public string ToCSV()
        {
            // Field order must stay in step with _csvHeader. Description and names are quoted where
            // they hold a comma, quote or line break, so each stays in its column.
            return $"{Id},{OTimeStampCaption},{TimeStampServer},{RegionId},{PortalId},{CustomerId},{Csv.Escape(CustomerName)},{Csv.Escape(CustomerCode)},{BillingRegionId},{UserId},{Csv.Escape(UserName)},{Auditcode},{Csv.Escape(AuditCodeDescription)},{Severity},{Csv.Escape(SeverityDescription)},{Devicecode},{Csv.Escape(DeviceCodeDescription)},{Devicestate},{Csv.Escape(DeviceStateDescription)},{Csv.Escape(Description)}";
        }
    }

    /// <summary>
    /// Twenty columns, matched one-to-one with the values written per row.
    /// </summary>
    private readonly string _csvHeader = "Id,Date,ServerDate,RegionId,PortalId,CustomerId,CustomerName,CustomerCode,BillingRegionId,UserId,UserName,AuditCode,AuditCodeDesc,Severity,SeverityDesc,DeviceCode,DeviceCodeDesc,DeviceState,DeviceStateDesc,Description";

    /// <summary>
    /// Exports to csv.
    /// </summary>
    /// <returns></returns>
    public string ToCSV()
    {
        string result;

        StringBuilder stringBuilder = new();

        // Header
        stringBuilder.AppendLine(_csvHeader);

        // Data
        foreach (AuditLogData record in Data)
        {
            stringBuilder.AppendLine(record.ToCSV());
        }

        result = stringBuilder.ToString();
        return result;
    }

    /// <summary>
    /// Exports to csv to its byte array representation.
    /// </summary>
    /// <returns></returns>
    public byte[] ToCSVBytes()
    {
        return Encoding.UTF8.GetBytes(ToCSV());
    }
}
