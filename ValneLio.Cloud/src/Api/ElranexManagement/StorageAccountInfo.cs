/*
 * Holds a storage account name and key; OrganizationInfo carries one as StorageAccount.
 */
using System;
using ValneLio.Cloud.Api.Base;
using Newtonsoft.Json;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    //[V:0(21)]
    public class StorageAccountInfo
    {
       
        public String Name { get; set; }
        //[L(250)]
        public String Key { get; set; }
    }
    
}
