/*
 * Runs a fixed sequence of example jobs against a server whose service root and credentials come
 * from the command line, and prints each result. Main hands the same root, user name and password
 * to every job method. Each job wraps its steps in Run, which prints a heading and turns the SDK's
 * request and authorization failures into a printed line, so the next job still runs.
 */
using System;
using System.Linq;
using ValvaTo.Select.Api;
using ValvaTo.Select.Api.Authentication;

namespace ValvaTo.Select.Example
{
    /// <summary>
    /// The README's example: runs each job of the SDK once against a Select server (by default the
    /// stand-in at http://127.0.0.1:5080/RestApi/v1/) and prints what came back.
    /// Arguments: [serviceRoot] [userName] [password].
    /// </summary>
    public static partial class Program
    {
        public static int Main(string[] args)
        {
            // Arguments are positional, so a user name can only be given after a service root.
            // Each missing argument falls back to the value written here.
            var serviceRoot = new Uri(args.Length > 0 ? args[0] : "http://127.0.0.1:5080/RestApi/v1/");
            var userName = args.Length > 1 ? args[1] : "9000001";
            var password = args.Length > 2 ? args[2] : "stand-in-pass-1";

            SignIn(serviceRoot, userName, password);
            Templates(serviceRoot, userName, password);
            Lists(serviceRoot, userName, password);
            Extract(serviceRoot, userName, password);
            Resilience(serviceRoot, userName, password);
            StandardExtractions(serviceRoot, userName, password);
            EvaluationConnect(serviceRoot, userName, password);
            Content(serviceRoot, userName, password);
            Search(serviceRoot, userName, password);
            Users(serviceRoot, userName, password);
            // The exit code is always 0, because Run prints the two exception types it catches.
            // Any other exception ends the program before this line.
            return 0;
        }

        /// <summary>
        /// Only RequestException and UnauthorizedException are caught. A failure that reaches a job
        /// through a Task's Result arrives wrapped in AggregateException, which neither clause
        /// matches, so it propagates out of Main.
        /// </summary>
        private static void Run(string title, Action job)
        {
            Console.WriteLine();
            Console.WriteLine("== " + title);
            try
            {
                job();
            }
            catch (RequestException e)
            {
                Console.WriteLine("  " + e.GetType().Name + " (" + e.StatusCode + "): " + e.Message);
            }
            catch (UnauthorizedException e)
            {
                Console.WriteLine("  " + e.GetType().Name + ": " + e.Message);
            }
        }

        private static void SignIn(Uri serviceRoot, string userName, string password)
        {
            Run("J1 sign in", () =>
            {
                var authentication = new AuthenticationContext(serviceRoot);
                var token = authentication.RequestToken(Credentials.Create(userName, password));
                Console.WriteLine("  token: " + token);
                var validation = authentication.ValidateToken(token);
                Console.WriteLine("  valid: " + validation.IsValid + ", expires " + validation.Expires);
                // The async variant is blocked on with Result and requests a second token for the
                // same credentials.
                Console.WriteLine("  async token: " + authentication.RequestTokenAsync(Credentials.Create(userName, password)).Result);
            });
            Run("J1 a context signs in by itself", () =>
            {
                // Given credentials, this context holds its own SessionToken. The handler prints
                // the status of every response the context receives.
                var context = new AuthenticationContext(serviceRoot, userName, password);
                context.ResponseReceived += (sender, e) => Console.WriteLine("  response received: " + e.Response.StatusCode);
                // A made-up token is validated, so its IsValid can be printed next to the
                // context's own session token.
                var validation = context.ValidateToken("no-such-token");
                Console.WriteLine("  session token: " + context.SessionToken + ", other token valid: " + validation.IsValid);
                foreach (var call in context.Diagnostics.CallLogs)
                {
                    Console.WriteLine("  call log: " + call.HttpMethod + " " + call.Url + " -> " + call.StatusCode);
                }
            });
            Run("J1 wrong password", () =>
            {
                // A wrong password is expected to fail, and the exception Run catches is what this
                // job prints.
                new AuthenticationContext(serviceRoot).RequestToken(Credentials.Create(userName, "wrong"));
            });
        }
    }
}
