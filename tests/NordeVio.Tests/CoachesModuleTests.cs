/*
 * The coaches module against the stand-in coaches service (stubs/CoachesService), served at the module's service
 * address and reached through the module's own WCF channel (CoachesModuleManager). The manager's asynchronous calls
 * hand their results to the WPF dispatcher and a WPF message box (CoachesMainViewModel.ResponseEndWait), which Mono
 * does not have; so the jobs below use the channel's synchronous operations with the module's logic around them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Security;
using System.ServiceModel;
using CoachesService;
using DbConnector;
using NordeVio.CoachesModule.Logic;
using NordeVio.CoachesModule.Presentation.ViewModels;
using NordeVio.CoachesModule.Utils;
using Xunit;

namespace NordeVio.Tests
{
    public class CoachesModuleTests : IClassFixture<CoachesModuleTests.Service>
    {
        public class Service : IDisposable
        {
            private readonly ServiceHost host = CoachesServiceHost.Start(CoachesModuleManager.ServiceAddress);

            public void Dispose()
            {
                host.Close();
            }
        }

        private static readonly ICoachesWebService Proxy = (ICoachesWebService)typeof(CoachesModuleManager)
            .GetField("proxy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(CoachesModuleManager.Instance);

        private static SecureString Secure(string text)
        {
            var secure = new SecureString();
            foreach (char c in text)
                secure.AppendChar(c);
            return secure;
        }

        private static CoachRegistrationEntity Form(string login)
        {
            return new CoachRegistrationEntity { CoachName = "Coach " + login, Login = login, CoachEmail = login + "@example.org", Password = Secure("secret"), CoachPricings = new List<CoachPricing>() };
        }

        /// <summary>Registers a coach the way the registration form sends him: waiting for approval, password hashed.</summary>
        private static int Register(CoachRegistrationEntity form)
        {
            string error;
            Assert.True(form.CheckRegistrationFormValues(out error), error);
            return Proxy.AddCoach(new Coach
            {
                Name = form.CoachName, Login = form.Login, Email = form.CoachEmail,
                Password = StringUtils.CalculateMd5Hash(form.Password),
                CoachAdminConfig = new CoachAdminConfig { IsApproved = false, IsWaitAction = true }
            });
        }

        [Fact]
        public void RegisteredCoachIsListedAndHisLoginAndEmailTaken()
        {
            int id = Register(Form("listed"));

            CoachesCache.Instance.Fill(Proxy.GetAllCoachesByMode(false, false), false);

            Assert.Equal(id, CoachesCache.Instance.GetByLogin("listed").Id);
            string error;
            Assert.False(Form("listed").CheckRegistrationFormValues(out error));
            Assert.Contains("login has been already registered", error);
            Assert.Contains("email has been already registered", error);
        }

        [Fact]
        public void LoginNeedsTheRightPassword()
        {
            int id = Register(Form("login"));

            Assert.Equal(id, Proxy.Login("login", StringUtils.CalculateMd5Hash(Secure("secret"))).Id);
            Assert.Null(Proxy.Login("login", StringUtils.CalculateMd5Hash(Secure("wrong"))));
        }

        [Fact]
        public void PostedFeedbackGivesTheAverageRating()
        {
            Coach coach = Proxy.GetFullCoachProfile(Register(Form("rated")));
            foreach (float rating in new[] { 4f, 5f })
            {
                CoachSingleFeedbackViewModel post = new CoachFeedbacksViewModel(coach).CurrentPostFeedback;
                post.UserName = "Player";
                post.UserEmail = "player@example.org";
                post.UserMessage = "Thanks";
                post.Rating = rating;
                Assert.True(post.IsValid);
                Assert.NotEqual(-1, Proxy.AddFeedBack(post.CoachFeedback));
            }

            coach = Proxy.GetFullCoachProfile(coach.Id);
            Assert.Equal(4.5f, coach.Rating);
            Assert.Equal(2, coach.RatingVotes);
        }

        [Fact]
        public void WaitShowsAgainWhenARequestEndsAfterTheWaitWasFinished()
        {
            var wait = new WaitRequestViewModel();
            wait.WaitForResponse("Adding video");
            wait.FinishWait();
            wait.EndWaitForResponse();

            wait.WaitForResponse("");

            Assert.True(wait.IsVisible);
            Assert.Equal("...", wait.Message);
        }

        [Fact]
        public void ReferenceListsComeFromTheService()
        {
            StaticData data = Proxy.GetAllStaticData();

            Assert.Equal(data.StakeLevels[1].Name, CoachesModuleManager.Instance.GetStakeLevelById(data.StakeLevels[1].Id).Name);
            Assert.Null(CoachesModuleManager.Instance.GetGameTypeById(-1));
        }

        [Fact]
        public void FormNamesEachMissingField()
        {
            string error;
            var form = new CoachRegistrationEntity { CoachPricings = new List<CoachPricing> { new CoachPricing() } };

            Assert.False(form.CheckRegistrationFormValues(out error));
            foreach (string field in new[] { "\"Name\"", "\"Login\"", "\"Email\"", "\"Password\"", "price" })
                Assert.Contains(field, error);
        }

        [Fact]
        public void ResolverTiesRecordsToTheirCoach()
        {
            var coach = new Coach { Id = 7, CoachPricings = new[] { new CoachPricing() } };

            DependentPropertiesResolver.ResolveDependentProperties(coach);

            Assert.Equal(7, coach.CoachPricings[0].IdCoach);
            Assert.Same(coach, coach.CoachPricings[0].Coach);
        }
    }
}
