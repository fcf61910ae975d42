/*
 * Declares DimensionField, a public class with no members of its own.
 */
namespace ValneLio.Cloud.Api.Base
{
    public class DimensionField
    {
    }
}
