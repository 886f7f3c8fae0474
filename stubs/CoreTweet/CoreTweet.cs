// Stand-in for the CoreTweet library and the Twitter service behind it, which can't be had here.
// It keeps only the members that Form1 calls. Sign-in hands out a session whose PIN is carried in
// its AuthorizeUri; posted statuses live in this process and come back in the home timeline.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace CoreTweet
{
    public static class OAuth
    {
        private static readonly Random random = new Random();

        public class OAuthSession
        {
            public string ConsumerKey { get; internal set; }
            public string ConsumerSecret { get; internal set; }
            public string RequestToken { get; internal set; }
            internal string Pin { get; set; }

            public Uri AuthorizeUri
            {
                get { return new Uri("http://localhost/oauth/authorize?oauth_token=" + RequestToken + "&pin=" + Pin); }
            }
        }

        /// <summary>
        /// This stub makes no request: the request token and PIN are drawn locally. CoreTweet
        /// instead fetches the request token from the service.
        /// </summary>
        public static OAuthSession Authorize(string consumerKey, string consumerSecret, string oauthCallback)
        {
            lock (random)
            {
                return new OAuthSession
                {
                    ConsumerKey = consumerKey,
                    ConsumerSecret = consumerSecret,
                    RequestToken = random.Next().ToString("x8"),
                    Pin = random.Next(1000000, 10000000).ToString()
                };
            }
        }

        public static Tokens GetTokens(OAuthSession session, string oauthVerifier)
        {
            // The verifier is checked here against the PIN the session holds. CoreTweet sends it
            // to the service for checking.
            if (session == null || oauthVerifier == null || oauthVerifier.Trim() != session.Pin)
            {
                throw new TwitterException("Invalid oauth_verifier parameter");
            }
            return Tokens.Create(session.ConsumerKey, session.ConsumerSecret, "at-" + session.RequestToken, "ats-" + session.Pin + session.RequestToken);
        }
    }

    public class TwitterException : Exception
    {
        public TwitterException(string message) : base(message)
        {
        }
    }

    public class Tokens
    {
        public string AccessToken { get; private set; }
        public string AccessTokenSecret { get; private set; }
        public string ScreenName { get; private set; }
        public Statuses Statuses { get; private set; }

        public static Tokens Create(string consumerKey, string consumerSecret, string accessToken, string accessSecret, long userID = 0, string screenName = null)
        {
            var tokens = new Tokens
            {
                AccessToken = accessToken,
                AccessTokenSecret = accessSecret,
                ScreenName = screenName ?? "you"
            };
            tokens.Statuses = new Statuses(tokens);
            return tokens;
        }
    }

    public class User
    {
        public string ScreenName { get; set; }
    }

    public class Status
    {
        public string Text { get; set; }
        public User User { get; set; }
        public DateTimeOffset CreatedAt { get; set; }
    }

    public class Statuses
    {
        // Every status posted in this process, oldest first.
        private static readonly List<Status> posted = new List<Status>();
        private readonly Tokens tokens;

        internal Statuses(Tokens tokens)
        {
            this.tokens = tokens;
        }

        public Status Update(params Expression<Func<string, object>>[] parameters)
        {
            var values = Values(parameters);
            object text;
            if (!values.TryGetValue("status", out text) || text == null)
            {
                throw new TwitterException("Missing required parameter: status");
            }
            var status = new Status { Text = text.ToString(), User = new User { ScreenName = tokens.ScreenName }, CreatedAt = DateTimeOffset.UtcNow };
            lock (posted)
            {
                posted.Add(status);
            }
            return status;
        }

        public IEnumerable<Status> HomeTimeline(params Expression<Func<string, object>>[] parameters)
        {
            var values = Values(parameters);
            object count;
            int n = values.TryGetValue("count", out count) && count != null ? Convert.ToInt32(count) : 20;
            lock (posted)
            {
                return posted.AsEnumerable().Reverse().Take(n).ToList();
            }
        }

        // The lambda's parameter name is the API parameter's name and its body the value.
        private static Dictionary<string, object> Values(Expression<Func<string, object>>[] parameters)
        {
            return parameters.ToDictionary(p => p.Parameters[0].Name, p => p.Compile()(p.Parameters[0].Name));
        }
    }
}
