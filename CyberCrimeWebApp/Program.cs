/*
 * Sets up MVC, a SQLite-backed DataContext and the crime store, then creates the database schema
 * before serving requests. The connection string comes from configuration under the name
 * DataContext.
 */
using InformationLibrary;
using InformationManagement;
using Microsoft.AspNetCore.Builder;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews();
builder.Services.AddDbContext<DataContext>(options => options.UseSqlite(builder.Configuration.GetConnectionString("DataContext")));
builder.Services.AddScoped<ICrimeAsset, CrimeService>();

var app = builder.Build();
// DataContext is registered per request, so a scope is needed to resolve it here; EnsureCreated
// builds the tables on an empty database.
using (var scope = app.Services.CreateScope())
{
    scope.ServiceProvider.GetRequiredService<DataContext>().Database.EnsureCreated();
}
app.UseExceptionHandler("/Statistics/Error");
app.UseStaticFiles();
// An empty path resolves to the Statistics action on the Statistics controller.
app.MapControllerRoute("default", "{controller=Statistics}/{action=Statistics}/{id?}");
app.Run();
