using System.Text;

namespace Common.Contracts.Reports.Stock;

/// <summary>
/// Stock Report Response class
/// </summary>
public class StockReportResponse
{
    /// <summary>
    /// Gets or sets the data.
    /// </summary>
    /// <value>
    /// The data.
    /// </value>
    public List<StockRecData> Data { get; set; } = null!;

    /// <summary>
    /// Converts to csv.
    /// </summary>
    /// <returns></returns>
    public string ToCSV()
    {
        string result;

        StringBuilder stringBuilder = new();

        // HEADER
        stringBuilder.AppendLine(Meta.ToCSV());

        // DATA
        StockRecData? previousReconciliation = null!;
        if (Data is not null)
        {
            foreach (StockRecData reconciliation in Data)
            {
                // The first row gets a null previous row, which makes every calculated column 0
                // for it.
                stringBuilder.AppendLine(reconciliation.ToCSV(previousReconciliation!));

                // Rows must be in date order, because each row's calculated columns use the row
                // before it.
                previousReconciliation = reconciliation;
            }
        }

        result = stringBuilder.ToString();
        return result;
    }

    /// <summary>
    /// Converts to CSV to its byte array representation.
    /// </summary>
    /// <returns></returns>
    public byte[] ToCsvBytes()
    {
        return Encoding.UTF8.GetBytes(ToCSV());
    }

    /// <summary>
    /// Gets or sets the meta.
    /// </summary>
    /// <value>
    /// The meta.
    /// </value>
    public MetaData Meta { get; set; } = new();

    /// <summary>
    /// Stock Rec Data class
    /// </summary>
    public class StockRecData
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the time stamp.
        /// </summary>
        /// <value>
        /// The time stamp.
        /// </value>
        public DateTime? TimeStamp { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="StockRecData" /> is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if enabled; otherwise, <c>false</c>.
        /// </value>
        public bool Enabled { get; set; }

        /// <summary>
        /// The short date format
        /// </summary>
        private const string ShortDateFormat = "dd/MM/yyyy";

        /// <summary>
        /// Gets the o time stamp caption.
        /// </summary>
        /// <value>
        /// The o time stamp caption.
        /// </value>
        public string? OTimeStampCaption => TimeStamp?.ToString(ShortDateFormat);

        /// <summary>
        /// Gets or sets the inventory list.
        /// </summary>
        /// <value>
        /// The inventory list.
        /// </value>
        public List<int> InventoryList { get; set; } = [];

        /// <summary>
        /// Gets or sets the pickup list.
        /// </summary>
        /// <value>
        /// The pickup list.
        /// </value>
        public List<int> PickupList { get; set; } = [];

        /// <summary>
        /// Converts to csv.
        /// </summary>
        /// <param name="prevStockReconciliation">The previous stock reconciliation.</param>
        /// <returns></returns>
        public string ToCSV(StockRecData prevStockReconciliation)
        {
            // The calculated list is sized by PickupList, so InventoryList in this row and the
            // previous one must hold at least as many entries, or an IndexOutOfRangeException is
            // thrown.
            int[] calcList = new int[PickupList.Count];

            string pickupList = string.Join(",", PickupList);
            string inventoryList = string.Join(",", InventoryList);

            string calculatedList;

            for (int i = 0; i < PickupList.Count; i++)
            {
                // Calculated value is pickup plus today's inventory minus the previous inventory.
                // For example, pickup 5, inventory 12 and previous inventory 10 give 7.
                calcList[i] = prevStockReconciliation is not null ? -prevStockReconciliation.InventoryList[i] + PickupList[i] + InventoryList[i] : 0;
            }

            calculatedList = string.Join(",", calcList);

            // Columns are date, then the pickup, inventory and calculated blocks, matching the
            // three product-name groups in the header.
            return $"{OTimeStampCaption},{pickupList},{inventoryList},{calculatedList}";
        }
    }

    /// <summary>
    /// Meta Data Transfer Object (DTO) stores Metadata of the Data.
    /// This Data is listed and presented to client.
    /// </summary>
    public class MetaData
    {
        /// <summary>
        /// Gets or sets the portal id.
        /// </summary>
        /// <value>
        /// The portal id.
        /// </value>
        public int? PortalId { get; set; }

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
        /// dicitionary of product id int to string name.
        /// </summary>
        /// <value>
        /// The products.
        /// </value>
        public Dictionary<int, string> Products { get; set; } = [];

        /// <summary>
        /// Converts to csv.
        /// </summary>
        /// <returns></returns>
        public string ToCSV()
        {
            const string seperator = ",";

            // With no products the header is an empty line, but data rows are still written under
            // it.
            if (Products is null || Products.Count == 0)
            {
                return string.Empty;
            }

            // Names are listed once per block, and their order must match the order of the
            // per-product values in each row.
            string productNames = string.Join(seperator, Products.Values.Select(Csv.Escape));
            string result = "Date" + seperator +
                            productNames + seperator +
                            productNames + seperator +
                            productNames;
            return result;
        }
    }
}
