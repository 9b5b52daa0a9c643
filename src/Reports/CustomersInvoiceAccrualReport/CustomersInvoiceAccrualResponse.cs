using System.Text;

namespace Common.Contracts.Reports.CustomersInvoiceAccrualReport;

/// <summary>
/// Customers Invoice Accrual Response class
/// </summary>
public class CustomersInvoiceAccrualResponse
{
    /// <summary>
    /// Exports to csv.
    /// </summary>
    /// <returns></returns>
    public string ToCSV()
    {
        StringBuilder stringBuilder = new();

        // HEADER
        stringBuilder.AppendLine(Meta.ToCSV());

        // DATA
        foreach (AccrualData data in Data)
        {
            stringBuilder.AppendLine(data.ToCSV());
        }

        return stringBuilder.ToString();
    }

    /// <summary>
    /// Exports to csv to its byte array representation.
    /// </summary>
    /// <returns></returns>
    public byte[] ToCSVBytes()
    {
        return Encoding.UTF8.GetBytes(ToCSV());
    }

    /// <summary>
    /// Gets or sets the data.
    /// </summary>
    /// <value>
    /// The data.
    /// </value>
    public List<AccrualData> Data { get; set; } = [];

    /// <summary>
    /// Gets or sets the meta.
    /// </summary>
    /// <value>
    /// The meta.
    /// </value>
    public AccrualMetaData Meta { get; set; } = new();

    /// <summary>
    /// Accrual Data class
    /// </summary>
    public class AccrualData
    {
        /// <summary>
        /// The short date format
        /// </summary>
        private const string ShortDateFormat = "dd/MM/yyyy";

        /// <summary>
        /// Gets or sets the name of the customer.
        /// </summary>
        /// <value>
        /// The name of the customer.
        /// </value>
        public string CustomerName { get; set; } = null!;

        /// <summary>
        /// Gets or sets the name of the customer code.
        /// </summary>
        /// <value>
        /// The name of the customer code.
        /// </value>
        public string CustomerCode { get; set; } = null!;

        /// <summary>
        /// Gets or sets the name of the product.
        /// </summary>
        /// <value>
        /// The name of the product.
        /// </value>
        public string ProductName { get; set; } = null!;

        /// <summary>
        /// Gets or sets the product code.
        /// </summary>
        /// <value>
        /// The product code.
        /// </value>
        public string ProductCode { get; set; } = null!;

        /// <summary>
        /// Gets or sets the product quantity.
        /// </summary>
        /// <value>
        /// The product quantity.
        /// </value>
        public int ProductQuantity { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public string Type { get; set; } = null!;

        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        /// <value>
        /// The timestamp.
        /// </value>
        public DateTime? Timestamp { get; set; }

        /// <summary>
        /// Gets the o time stamp caption.
        /// </summary>
        /// <value>
        /// The o time stamp caption.
        /// </value>
        public string? OTimeStampCaption => Timestamp?.ToString(ShortDateFormat);

        /// <summary>
        /// Exports to csv.
        /// </summary>
        /// <returns></returns>
        public string ToCSV()
        {
            // Timestamp is not written here even though rows carry it; the header has six matching
            // columns.
            return $"{Csv.Escape(CustomerName)},{Csv.Escape(CustomerCode)},{Csv.Escape(ProductName)},{Csv.Escape(ProductCode)},{ProductQuantity},{Csv.Escape(Type)}";
        }
    }

    /// <summary>
    /// Accrual Meta Data class
    /// </summary>
    public class AccrualMetaData
    {
        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>
        /// The start date.
        /// </value>
        public string? StartDate { get; set; }

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        /// <value>
        /// The end date.
        /// </value>
        public string? EndDate { get; set; }

        /// <summary>
        /// Exports to csv.
        /// </summary>
        /// <returns></returns>
        public string ToCSV()
        {
            // StartDate and EndDate are not included, so the header is always the same six column
            // names.
            return $"Customer Name,Customer Code,Product Name,Product Code,Product Quantity,Type";
        }
    }
}
