// Checks two new customers with the form validator, creates them through the API client at the
// address given as the first argument, and lists what the server holds.
using Common.Clients.LinenHub;
using Common.Contracts.Customers;

// args[0] must be an absolute URI, because the Uri constructor rejects a relative one; with no
// argument, the index throws before any request is made.
var api = new LinenHubApiClient(new HttpClient { BaseAddress = new Uri(args[0]) });
var validator = new CreateCustomerRequestValidator();

CreateCustomerRequest[] customers =
[
    new() { Company = "Harbour Hotel", CustomerCode = "HH01", Email = "linen@harbour.test", RegionId = 1, BillingRegionId = 1, Enabled = true },
    new() { Company = "Northside Clinic", CustomerCode = "NC02", Email = "stores@northside.test", RegionId = 1, BillingRegionId = 1, Enabled = true },
];
// This request is only validated and printed, never sent to the server.
var rejected = new CreateCustomerRequest { Company = "Spa", Email = "spa-at-test" };
Console.WriteLine($"Rejected {rejected.Company}: {string.Join(" ", validator.Validate(rejected).Errors.Select(e => e.ErrorMessage))}");

foreach (var customer in customers)
{
    var result = validator.Validate(customer);
    // The first invalid customer ends the run with exit code 1, so customers created before it
    // stay on the server and those after it are not sent.
    if (!result.IsValid)
    {
        Console.WriteLine($"{customer.Company}: {string.Join(" ", result.Errors.Select(e => e.ErrorMessage))}");
        return 1;
    }
    var created = await api.Customers.Create(customer);
    Console.WriteLine($"Created customer {created.Id}: {created.Company} ({created.Customercode})");
}

// RegionId 1 matches the region both customers above were created with.
var page = await api.Customers.List(new ListCustomersRequest { RegionId = 1 });
Console.WriteLine($"{page.TotalCount} customers in region 1:");
foreach (var customer in page.Data)
{
    Console.WriteLine($"  {customer.Id} {customer.Company} {customer.CustomerCode} {customer.Email}");
}
// Exit code 0 is returned only after every customer passed validation and was created.
return 0;
