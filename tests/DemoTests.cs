/*
 * Tests Demo text search and formatting by letting the test class serve the demo array as its own
 * vector store, so VectorStoreTextSearch runs against fixed data.
 */
using Microsoft.Extensions.VectorData;
using Microsoft.SemanticKernel.Data;

namespace Radzen.Mcp;

// A stand-in vector store: finds demos whose Embedding is the query.
[TestClass]
public class DemoTests : IVectorSearchable<Demo>
{
    /// <summary>
    /// Demo 1 fills every listed field for the formatting check, while demo 2 sets only Component
    /// and Text.
    /// </summary>
    static Demo[] Demos =
    [
        new() { Id = "1", Component = "Grid", Feature = "Paging", Example = "<Grid/>", Text = "pages" },
        new() { Id = "2", Component = "Chart", Text = "zooms" }
    ];

    /// <summary>
    /// Top and options are ignored, and every match scores 1.
    /// </summary>
    public IAsyncEnumerable<VectorSearchResult<Demo>> SearchAsync<T>(T value, int top, VectorSearchOptions<Demo> options, CancellationToken token) => Demos.Where(d => Equals(d.Embedding, value)).Select(d => new VectorSearchResult<Demo>(d, 1)).ToAsyncEnumerable();
    public object GetService(Type type, object key) => null;

    [TestMethod]
    public async Task FindsDemoByText()
    {
        // SingleAsync fails the test when the search yields no hit or several.
        var hit = await (await new VectorStoreTextSearch<Demo>(this).GetTextSearchResultsAsync("zooms")).Results.SingleAsync();
        // Expects Name to carry the demo's Id and Value its Component.
        Assert.AreEqual(("2", "Chart"), (hit.Name, hit.Value));
    }

    /// <summary>
    /// Expects newline-separated lines, with Text labelled Description and Example last.
    /// </summary>
    [TestMethod]
    public void DescribesDemo() => Assert.AreEqual("Component: Grid\nFeature: Paging\nDescription: pages\nExample: <Grid/>", Demos[0].ToString());
}
