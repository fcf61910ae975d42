namespace ValneLio.Cloud.Api.ElranexManagement
{
    /// <summary>
    /// A person resource that works for the organization (Resource.IsEmployee, UserType.Employee).
    /// </summary>
    public class Employee : Person
    {
    }
}
