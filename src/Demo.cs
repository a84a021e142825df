/*
 * Record for a vector store and text search: Id is the key and result name, Component the result
 * value.
 */
using Microsoft.Extensions.VectorData;
using Microsoft.SemanticKernel.Data;

namespace Radzen.Mcp;

public class Demo
{
    [VectorStoreKey]
    [TextSearchResultName]
    public string Id { get; set; } = string.Empty;

    [VectorStoreData]
    [TextSearchResultValue]
    public string Component { get; set; } = string.Empty;

    [VectorStoreData]
    public string Feature { get; set; } = string.Empty;

    [VectorStoreData]
    public string Example { get; set; } = string.Empty;

    [VectorStoreData]
    public string Text { get; set; } = string.Empty;

    /// <summary>
    /// The vector comes from Text, so editing Text changes what gets embedded; embeddings must have
    /// 384 dimensions.
    /// </summary>
    [VectorStoreVector(384)]
    public string Embedding => Text;

    public override string ToString()
    {
        // Text is labelled "Description" in this output.
        return $"Component: {Component}\nFeature: {Feature}\nDescription: {Text}\nExample: {Example}";
    }
}
