// Stands in for the web account service that WcfServiceLibrary signs in with
// (InsightAccount.AccountService over HTTPS): a plain WCF host on https://localhost:8736/ that
// answers the two operations the library calls, Authenticate and GetDetails, from accounts kept
// in memory. A token is the password: a non-empty one signs in as an account whose ID is a
// function of the token, an empty one is refused. A signed-in account is linked to a Facebook user
// ("Facebook.UserID", "Facebook.AccessToken" = "fb-" + token) unless its token starts with "nofb".
// The HTTPS certificate comes from make-cert.sh beside this file.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using WcfServiceLibrary.InsightAccount;
using AccountDetail = WcfServiceLibrary.ContractTypes.AccountDetail;
using QuaretixAccount = WcfServiceLibrary.ContractTypes.QuaretixAccount;

namespace AccountServer
{
    /// <summary>
    /// The called operations of the account contract, with its names and actions.
    /// </summary>
    [ServiceContract(Name = "AccountService", Namespace = "http://quaretix.com/account/2013/07/v1")]
    public interface IAccountService
    {
        [OperationContract(Action = "http://quaretix.com/account/2013/07/v1/AccountService/Authenticate", ReplyAction = "http://quaretix.com/account/2013/07/v1/AccountService/AuthenticateResponse")]
        AccountResponse Authenticate(ulong? ZAID, string ZAEmail, string ZAPassword, string Language, AuthenticationFlags Flags);

        [OperationContract(Action = "http://quaretix.com/account/2013/07/v1/AccountService/GetDetails", ReplyAction = "http://quaretix.com/account/2013/07/v1/AccountService/GetDetailsResponse")]
        AccountDetailsResponse GetDetails(ulong? ZAID, string ZAEmail, string ZAPassword, string Language, Services? Service, string DetailCode);
    }

    class Account
    {
        public QuaretixAccount Data;
        public List<AccountDetail> Details = new List<AccountDetail>();
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    class AccountService : IAccountService
    {
        static Dictionary<string, Account> accounts = new Dictionary<string, Account>();

        /// <summary>
        /// The account of a token, made at its first sign-in; null for an empty token.
        /// </summary>
        static Account SignIn(string token)
        {
            if (string.IsNullOrEmpty(token))
                return null;
            lock (accounts)
            {
                if (!accounts.TryGetValue(token, out var account))
                {
                    // FNV-1a of the token's bytes: the same token always gives the same ID.
                    ulong id = 14695981039346656037;
                    foreach (var b in Encoding.UTF8.GetBytes(token))
                        id = unchecked((id ^ b) * 1099511628211);
                    id = (id >> 1) + 1;
                    account = new Account() { Data = new QuaretixAccount() { ID = id, IDSpecified = true } };
                    if (!token.StartsWith("nofb"))
                    {
                        account.Details.Add(new AccountDetail() { Code = "Facebook.UserID", Value = (id % 1000000000000).ToString() });
                        account.Details.Add(new AccountDetail() { Code = "Facebook.AccessToken", Value = "fb-" + token });
                    }
                    accounts[token] = account;
                }
                return account;
            }
        }

        public AccountResponse Authenticate(ulong? ZAID, string ZAEmail, string ZAPassword, string Language, AuthenticationFlags Flags)
        {
            var account = SignIn(ZAPassword);
            if (account == null)
                return new AccountResponse() { Successful = false, AccountOperationError = AccountOperationErrors.ACCOUNT_CREDENTIALS_INVALID, ResponseMessage = "Invalid credentials." };
            return new AccountResponse() { Successful = true, Account = account.Data };
        }

        /// <summary>
        /// The details of the account with the code asked for (all without one); a detail without
        /// a service is general and answers only when no service is asked for.
        /// </summary>
        public AccountDetailsResponse GetDetails(ulong? ZAID, string ZAEmail, string ZAPassword, string Language, Services? Service, string DetailCode)
        {
            var account = SignIn(ZAPassword);
            if (account == null)
                return new AccountDetailsResponse() { Successful = false, AccountOperationError = AccountOperationErrors.ACCOUNT_CREDENTIALS_INVALID, ResponseMessage = "Invalid credentials." };
            var details = account.Details.Where(d => (DetailCode == null || string.Equals(d.Code, DetailCode, StringComparison.OrdinalIgnoreCase))
                && (int?)d.Service == (int?)Service).ToArray();
            return new AccountDetailsResponse() { Successful = true, Account = account.Data, Details = details };
        }
    }

    public static class Server
    {
        public const string Address = "https://localhost:8736/api/account.svc/v1";
        static ServiceHost host;

        /// <summary>
        /// Opens the account service once in this process; returns when it listens.
        /// </summary>
        public static void Start()
        {
            lock (typeof(Server))
            {
                if (host != null)
                    return;
                var h = new ServiceHost(typeof(AccountService));
                // Exact host name: the listener takes the loopback address only, not every address.
                var binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport) { HostNameComparisonMode = HostNameComparisonMode.Exact };
                h.AddServiceEndpoint(typeof(IAccountService), binding, Address);
                h.Open();
                host = h;
            }
        }

        static void Main()
        {
            Start();
            Console.WriteLine("Account stand-in listening on " + Address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
