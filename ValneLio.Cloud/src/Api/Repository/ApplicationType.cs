/*
 * Declares the two application types; Organization holds 0, making it the default.
 */
namespace ValneLio.Cloud.Api.Repository
{
    public enum ApplicationType
    {
        Organization = 0,
        Internal = 10
    }
}
