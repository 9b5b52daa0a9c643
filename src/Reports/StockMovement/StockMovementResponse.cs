using System.Text;

namespace Common.Contracts.Reports.StockMovement;

/// <summary>
/// Stock movement response class
/// </summary>
public class StockMovementResponse
{
    /// <summary>
    /// Exports to csv.
    /// </summary>
    /// <returns></returns>
    public string ToCSV(bool detailModeFlag)
    {
        StringBuilder stringBuilder = new();

        // HEADER
        stringBuilder.AppendLine(Meta.ToCSV(detailModeFlag));

        // DATA
        foreach (StockMovementData data in Data)
        {
            stringBuilder.AppendLine(data.ToCSV(detailModeFlag));
        }

        return stringBuilder.ToString();
    }

    /// <summary>
    /// Exports to csv to its byte array representation.
    /// </summary>
    /// <returns></returns>
    public byte[] ToCSVBytes(bool detailModeFlag)
    {
        return Encoding.UTF8.GetBytes(ToCSV(detailModeFlag));
    }

    /// <summary>
    /// Gets or sets the data.
    /// </summary>
    /// <value>
    /// The data.
    /// </value>
    public List<StockMovementData> Data { get; set; } = [];

    /// <summary>
    /// Gets or sets the metadata.
    /// </summary>
    /// <value>
    /// The metadata.
    /// </value>
    public StockMetaData Meta { get; set; } = new();

    /// <summary>
    /// Stock movement data class
    /// </summary>
    public class StockMovementData
    {
        /// <summary>
        /// The short date format
        /// </summary>
        private const string ShortDateFormat = "dd/MM/yyyy";

        /// <summary>
        /// Gets or sets the region id.
        /// </summary>
        /// <value>
        /// The region id.
        /// </value>
        public int RegionId { get; set; }

        /// <summary>
        /// Gets or sets the billing region id.
        /// </summary>
        /// <value>
        /// The billing region id.
        /// </value>
        public int BillingRegionId { get; set; }

        /// <summary>
        /// Gets or sets the customer id.
        /// </summary>
        /// <value>
        /// The customer id.
        /// </value>
        public int CustomerId { get; set; }

        /// <summary>
        /// Gets or sets the name of the customer code.
        /// </summary>
        /// <value>
        /// The name of the customer code.
        /// </value>
        public string CustomerCode { get; set; } = null!;

        /// <summary>
        /// Gets or sets the name of the customer.
        /// </summary>
        /// <value>
        /// The name of the customer.
        /// </value>
        public string CustomerName { get; set; } = null!;

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="StockMovementData" /> is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if enabled; otherwise, <c>false</c>.
        /// </value>
        public bool Enabled { get; set; }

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
        /// Gets or sets the pickup list.
        /// </summary>
        /// <value>
        /// The pickup list.
        /// </value>
        public List<int> PickupList { get; set; } = [];

        /// <summary>
        /// Gets or sets the return list.
        /// </summary>
        /// <value>
        /// The return list.
        /// </value>
        public List<int> ReturnList { get; set; } = [];

        /// <summary>
        /// Exports to csv.
        /// </summary>
        /// <param name="IncludeDate">if set to <c>true</c> [include date].</param>
        /// <returns></returns>
        public string ToCSV(bool IncludeDate)
        {
            string pickupList = string.Join(",", PickupList);
            string returnList = string.Join(",", ReturnList);

            // Names and codes are quoted where they hold a comma, so later columns stay in place.
            string result = $"{Csv.Escape(CustomerName)},{Csv.Escape(CustomerCode)},{BillingRegionId},{pickupList},{returnList}";

            if (IncludeDate)
            {
                // Date goes first to line up with the Date column in the detail-mode header; it
                // stays empty when Timestamp is null.
                result = OTimeStampCaption + "," + result;
            }

            return result;
        }
    }

    /// <summary>
    /// Meta Data Transfer Object (DTO) stores Metadata of the Data.
    /// This Data is listed and presented to client.
    /// </summary>
    public class StockMetaData
    {
        /// <summary>
        /// Gets or sets the region id.
        /// </summary>
        /// <value>
        /// The region id.
        /// </value>
        public int? RegionId { get; set; }

        /// <summary>
        /// Gets or sets the billing region id.
        /// </summary>
        /// <value>
        /// The billing region id.
        /// </value>
        public int? BillingRegionId { get; set; }

        /// <summary>
        /// Gets or sets the customer id.
        /// </summary>
        /// <value>
        /// The customer id.
        /// </value>
        public int? CustomerId { get; set; }

        /// <summary>
        /// Gets or sets from date.
        /// </summary>
        /// <value>
        /// The start date.
        /// </value>
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// Gets or sets to date.
        /// </summary>
        /// <value>
        /// The end date.
        /// </value>
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Gets or sets detailed mode.
        /// </summary>
        /// <value>
        /// The detailed mode.
        /// </value>
        public bool? DetailedMode { get; set; }

        /// <summary>
        /// dicitionary of product id int to string name.
        /// </summary>
        /// <value>
        /// The products.
        /// </value>
        public Dictionary<int, string> Products { get; set; } = null!;

        /// <summary>
        /// Exports to csv.
        /// </summary>
        /// <returns></returns>
        public string ToCSV(bool detailModeFlag)
        {
            // Products starts as null, so an unset dictionary is treated as an empty header
            // instead of throwing.
            if (Products is null || Products.Count == 0)
            {
                return string.Empty;
            }

            string test = detailModeFlag ? "Date," : "";
            string productNames = string.Join(",", Products.Values.Select(Csv.Escape));
            // Product names are listed twice, once for the pickup block and once for the return
            // block, in the same order as each row's lists.
            return test + "Name,Code,BillingRegionId," + productNames + "," + productNames;
        }
    }
}
