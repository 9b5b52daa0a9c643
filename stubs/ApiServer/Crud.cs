// Part of the stand-in for the API server: the five routes every resource has.
using Common.Extensions;

namespace ApiServer;

public static class Crud
{
    /// <summary>
    /// Maps List and Create on the list route and Get, Update and Delete on the item route, over one
    /// table; got shapes the record that Get answers.
    /// </summary>
    public static Table MapCrud<TList, TRow, TCreate, TCreated, TUpdate, TUpdated>(this WebApplication app, string list, string item, Func<Record, object> got, bool paged = true)
        where TList : new() where TCreate : new() where TUpdate : new()
    {
        var table = app.Services.GetRequiredService<Store>()[list];
        app.MapGet(list.ToApiRoute(), async (HttpRequest http) => table.List<TRow>(await Wire.Bind<TList>(http), paged));
        app.MapGet(item.ToApiRoute(), (string id) => table.Find(id) is { } record ? Results.Ok(got(record)) : Results.NotFound());
        app.MapPost(list.ToApiRoute(), async (HttpRequest http) => Results.Ok(Wire.To<TCreated>(table.Add(await Wire.Bind<TCreate>(http)))));
        app.MapPut(item.ToApiRoute(), async (string id, HttpRequest http) => table.Update<TUpdated>(id, await Wire.Bind<TUpdate>(http)));
        app.MapDelete(item.ToApiRoute(), (string id) => table.Delete(id));
        return table;
    }
}
