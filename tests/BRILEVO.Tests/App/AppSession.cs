/*
 * Drives the whole app from tests. Each session builds a Setup over a new test database folder and
 * gives it a synchronized writer that captures the app's log. Tests then seed data through
 * resolved repositories, start the app, read the top view model, and go back. Creating a session
 * first waits for the previous session's web calls to go idle, so calls queued by one test never
 * reach the next. The static _previous links each session to the one before it. Every test here
 * seeds stored data before calling Start.
 */
using System;
using System.IO;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;
using BRILEVO.DroidHost;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using Xunit;

namespace BRILEVO.Tests.App
{
    public class AppSession
    {
        private static AppSession _previous;

        /// <summary>
        /// Log returns everything written here so far. Synchronized wraps this writer so that log
        /// lines written from thread-pool threads arrive whole.
        /// </summary>
        private readonly StringWriter _log = new StringWriter();
        private readonly Setup _setup;

        public AppSession()
        {
            // Web calls are sent from the thread pool: one still queued by the session before would reach
            // this session's web API.
            if (_previous != null)
            {
                _previous.WaitForNetwork();
            }
            _previous = this;

            _setup = new Setup(TestDatabase.NewFolder(), TextWriter.Synchronized(_log));
            _setup.Initialize();
        }

        public string Log
        {
            get { return _log.ToString(); }
        }

        public void Start()
        {
            Mvx.Resolve<IMvxAppStart>().Start();
        }

        public void WaitForNetwork()
        {
            // Fails the test unless pending web calls finish within 20 seconds.
            Assert.True(_setup.Network.WaitUntilIdle(TimeSpan.FromSeconds(20)));
        }

        public T Top<T>()
        {
            // Fails the test unless the top view is a T, and returns it typed.
            return Assert.IsAssignableFrom<T>(_setup.Views.Top);
        }

        public void Back()
        {
            _setup.Views.Close(_setup.Views.Top);
        }

        public T Resolve<T>() where T : class
        {
            return Mvx.Resolve<T>();
        }

        public User SaveUser(string region, int? serviceCenterId = null)
        {
            var user = new User
            {
                FirstName = "Ann",
                LastName = "Lee",
                Email = "ann.lee@company.example",
                Company = "Acme Wireline",
                Region = region,
                ZipCode = "80202",
                ServiceCenterId = serviceCenterId,
                ServiceCenterCode = serviceCenterId.HasValue ? "SC-" + serviceCenterId : null
            };
            Resolve<IUserRepository>().Upsert(user);
            return user;
        }
    }
}
