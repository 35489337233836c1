/*
 * Starts the application over new files and lists the tables that SQLite holds in each. The Site
 * file must hold exactly the expected set, and the Default file must be missing or hold no tables.
 * Tables reads the names straight from sqlite_master, bypassing EF Core.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;
using Xunit;

namespace QuaviNia.XTime.Site.Tests;

public class SchemaTests
{
    [Fact]
    public async Task Creating_the_database_puts_every_table_into_the_Site_file_and_none_into_Default()
    {
        await using var site = await SiteApplication.StartAsync();

        // Sorting both sides makes only the set count: a missing or extra table fails, whatever
        // the order of creation.
        Assert.Equal(new[]
        {
            "AbpFeatureValues", "AbpUserRoles", "AbpUsers", "ApplicationClientAgreements", "ApplicationClientVersions",
            "ApplicationClients", "Applications", "AdvertSpaces", "Adverts", "BrandCategories", "Brands", "Categories",
            "ChannelTags", "Channels", "FileServers", "LogisticsCompanies", "MysteryCodes", "Navigations",
            "PaymentChannels", "Payments", "RefundOrders", "Regions", "Sites", "Tags", "ThirdPartyAppConfigs",
            "UserAddresses", "UserCapitalAccounts", "UserCapitalLogs", "UserLoginProviders", "UserPointsAccounts",
            "UserPointsLogs", "UserRelationships", "UserTags"
        }.Order(), Tables(site.SiteFile).Order());
        // Exists is checked first because opening a missing file with this connection string would
        // create it; the || skips Tables in that case.
        Assert.True(!System.IO.File.Exists(site.DefaultFile) || !Tables(site.DefaultFile).Any());
    }

    private static IEnumerable<string> Tables(string file)
    {
        using var connection = new SqliteConnection("Data Source=" + file);
        connection.Open();
        using var command = connection.CreateCommand();
        // sqlite_master holds one row per schema object; the type filter leaves out indexes and
        // views.
        command.CommandText = "SELECT name FROM sqlite_master WHERE type = 'table'";
        using var reader = command.ExecuteReader();
        var names = new List<string>();
        while (reader.Read())
        {
            names.Add(reader.GetString(0));
        }
        return names;
    }
}
