// Stands in for the HMI host's user service (UserInfo): the logged-in user, whose role name is taken from the
// host program's appSettings key CurrentRoleName. A sign-in stand-in, nothing more.
using System.Collections.Generic;
using System.Configuration;
using Newtonsoft.Json;

namespace UserInfo
{
    public interface IUser
    {
        /// <summary>The logged-in user as JSON, e.g. {"CurrentRoleName":"admin"}.</summary>
        string GetLoginUserJson();
    }

    public static class UserUnitySingleton
    {
        /// <summary>The service for T; for IUser, the logged-in user.</summary>
        public static T GetInstanceDAL<T>()
        {
            return (T)(object)new LoginUser();
        }

        private class LoginUser : IUser
        {
            public string GetLoginUserJson()
            {
                var user = new Dictionary<string, string>();
                user["CurrentRoleName"] = ConfigurationManager.AppSettings["CurrentRoleName"];
                return JsonConvert.SerializeObject(user);
            }
        }
    }
}
