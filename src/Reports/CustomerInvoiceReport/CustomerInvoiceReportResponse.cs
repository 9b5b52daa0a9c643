namespace Common.Contracts.Reports.CustomerInvoiceReport;

/// <summary>
/// Customer Invoice Report Response class
/// </summary>
public class CustomerInvoiceReportResponse
{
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
    /// Gets or sets the present year.
    /// </summary>
    /// <value>
    /// The present year.
    /// </value>
    public string PresentYear { get; set; } = null!;

    /// <summary>
    /// Gets or sets the start date.
    /// </summary>
    /// <value>
    /// The start date.
    /// </value>
    public string StartDate { get; set; } = null!;

    /// <summary>
    /// Gets or sets the end date.
    /// </summary>
    /// <value>
    /// The end date.
    /// </value>
    public string EndDate { get; set; } = null!;

    /// <summary>
    /// One entry per day in the report range, each holding per-product quantities.
    /// </summary>
    public List<DailyData> DailyDataList { get; set; } = [];

    /// <summary>
    /// Per-product totals over the whole range; they are not worked out from DailyDataList in this
    /// class, so the caller keeps the two consistent.
    /// </summary>
    public List<ProductTotal> ProductTotalsList { get; set; } = [];

    /// <summary>
    /// Daily Data class
    /// </summary>
    public class DailyData
    {
        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>
        /// The date.
        /// </value>
        public string Date { get; set; } = null!;

        /// <summary>
        /// Gets or sets the name of the day.
        /// </summary>
        /// <value>
        /// The name of the day.
        /// </value>
        public string DayName { get; set; } = null!;

        /// <summary>
        /// Each product's pickup, return, rental and closing balance for the day.
        /// </summary>
        public List<ProductData> ProductDataList { get; set; } = [];

        /// <summary>
        /// Product Data class
        /// </summary>
        public class ProductData
        {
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
            /// Gets or sets the pickup quantity.
            /// </summary>
            /// <value>
            /// The pickup quantity.
            /// </value>
            public int PickupQuantity { get; set; }

            /// <summary>
            /// Gets or sets the return quantity.
            /// </summary>
            /// <value>
            /// The return quantity.
            /// </value>
            public int ReturnQuantity { get; set; }

            /// <summary>
            /// Gets or sets the rental quantity.
            /// </summary>
            /// <value>
            /// The rental quantity.
            /// </value>
            public int RentalQuantity { get; set; }

            /// <summary>
            /// Gets or sets the closing balance.
            /// </summary>
            /// <value>
            /// The closing balance.
            /// </value>
            public int ClosingBalance { get; set; }
        }
    }

    /// <summary>
    /// Product Total class
    /// </summary>
    public class ProductTotal
    {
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
        /// Gets or sets the pickup total.
        /// </summary>
        /// <value>
        /// The pickup total.
        /// </value>
        public int PickupTotal { get; set; }

        /// <summary>
        /// Gets or sets the return total.
        /// </summary>
        /// <value>
        /// The return total.
        /// </value>
        public int ReturnTotal { get; set; }

        /// <summary>
        /// Gets or sets the rental total.
        /// </summary>
        /// <value>
        /// The rental total.
        /// </value>
        public int RentalTotal { get; set; }

        /// <summary>
        /// Gets or sets the closing balance total.
        /// </summary>
        /// <value>
        /// The closing balance total.
        /// </value>
        public int ClosingBalanceTotal { get; set; }
    }
}
