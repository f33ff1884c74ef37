/*
 * Checks the JSON shape of TableDisplayFieldsDto: Columns and Data are written under their
 * property names, and each row is an ExpandoObject keyed by column names. In the first test the
 * rows are filled so that Name holds the person and City the city, and the JSON is parsed back to
 * compare values.
 */
using System.Dynamic;
using System.Text.Json;
using Models.Dto.CustomField;

namespace Models.Tests;

public class TransferShapeTests
{
    [Fact]
    public void TableRowsCarryColumnNames()
    {
        var table = new TableDisplayFieldsDto();
        table.Columns.Add(new TableDisplayFieldsColumnDto { ColumnId = 1, Name = "Name", OrderNo = 1, IsActive = true });
        table.Columns.Add(new TableDisplayFieldsColumnDto { ColumnId = 2, Name = "City", OrderNo = 2, IsActive = true });
        foreach (var (name, city) in new[] { ("Ann", "Oslo"), ("Bo", "Rome") })
        {
            // Using the ExpandoObject as a dictionary lets keys come from column.Name at run time;
            // the serializer writes each entry as a JSON property.
            IDictionary<string, object?> row = new ExpandoObject();
            foreach (var column in table.Columns)
                row[column.Name] = column.Name == "Name" ? name : city;
            table.Data.Add((ExpandoObject)row);
        }

        var json = JsonDocument.Parse(JsonSerializer.Serialize(table)).RootElement;

        Assert.Equal(["Name", "City"], json.GetProperty("Columns").EnumerateArray().Select(c => c.GetProperty("Name").GetString()));
        var rows = json.GetProperty("Data").EnumerateArray().ToList();
        Assert.Equal(2, rows.Count);
        Assert.Equal("Ann", rows[0].GetProperty("Name").GetString());
        Assert.Equal("Rome", rows[1].GetProperty("City").GetString());
    }

    [Fact]
    public void EmptyTableSerializesEmptyArrays()
    {
        // Default options keep the PascalCase names. A new instance already has empty Columns and
        // Data lists, which the first test relies on when it calls Add directly.
        Assert.Equal("""{"Columns":[],"Data":[]}""", JsonSerializer.Serialize(new TableDisplayFieldsDto()));
    }
}
