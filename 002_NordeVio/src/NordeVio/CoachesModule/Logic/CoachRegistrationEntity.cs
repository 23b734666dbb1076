using DbConnector;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NordeVio.CoachesModule.Logic
{
    class CoachRegistrationEntity 
    {
        #region Entity properties

        public string PhotoPath { get; set; }
        public string CoachName { get; set; }
        public string CoachDescription { get; set; }
        public string HourRate { get; set; }
        public string CoachUsername { get; set; }
        public string CoachEmail{ get; set; }
        public string Login { get; set; }

        public System.Security.SecureString Password { get; set; }

        public YearsCoachingRange YearsCoaching { get; set; }
        public List<StakeLevel> PlayedStakeLevels { get; set; }
        public List<StakeLevel> CoachedStakeLevels { get; set; }
        public List<GameType>  CoachedGameTypes { get; set; }
        public List<CoachPricing> CoachPricings { get; set; }
        byte[] Photo { get; set; }

        public string PtrLink { get; set; }

        public CoachVideo VideoExample { get; set; }
        #endregion

        public CoachRegistrationEntity()
        {
            CoachInit();
        }

        void CoachInit()
        {
        }

        //true если все ок 
        public bool TryToLoadPhoto(string photoPath)
        {
            this.Photo = NordeVio.CoachesModule.Utils.ImageUtils.LoadAndReziseImageFromFile(photoPath);
            return Photo != null;
        }

        public bool CheckRegistrationFormValues(out String errorMessage)
        {
            errorMessage = String.Empty;

            if (IsNullOrZerroLength(this.CoachName))
                errorMessage += "Field \"Name\" is empty. ";

            if (IsNullOrZerroLength(this.Login))
                errorMessage += "Field \"Login\" is empty. ";

            else
                if (CoachesCache.Instance.GetByLogin(this.Login) != null)
                {
                    errorMessage += "Coach with this login has been already registered. ";
                }

            if (IsNullOrZerroLength(this.CoachEmail))
                errorMessage += "Field \"Email\" is empty. ";

            else
                if (CoachesCache.Instance.GetByEmail(this.CoachEmail) != null)
                {
                    errorMessage += "Coach with this email has been already registered. ";
                }

            if (this.Password == null || this.Password.Length == 0)
                errorMessage += "Field \"Password\" is empty. ";

            foreach (var economic in this.CoachPricings)
            {
                if (economic.Price == null)
                {
                    errorMessage += "You should enter price for every segment of coaching fee ";
                }
            }
       
            if (errorMessage.Length > 0) errorMessage = "Please fill following fields: " + errorMessage;
            return errorMessage.Length == 0;
        }

        private bool IsNullOrZerroLength(String e)
        {
            return e == null || e.Length == 0;
        }

        public void TryToSaveRegistrationForm(Action<int> retDlg)
        {
            List<CoachingGameType> coachingGameTypes = new List<CoachingGameType> ();
            List<CoachStakeLevelsPlaying> coachStakeLevelsPlaying = new List<CoachStakeLevelsPlaying>();
            List<CoachStakeLevelsCoaching> coachStakeLevelsCoaching = new List<CoachStakeLevelsCoaching>();
            List<CoachPricing> coachPricing = new List<CoachPricing> ();
            List<CoachVideo> coachVideos = null;

            if (this.VideoExample != null)
            {
                coachVideos = new List<CoachVideo>();
                coachVideos.Add(VideoExample);
            }

            foreach (var ct in this.CoachedGameTypes)
	         {
                 coachingGameTypes.Add( new CoachingGameType {
                     IdGameType = ct.Id
                 });
	         }

            foreach (var pl in PlayedStakeLevels )
	         {
		        coachStakeLevelsPlaying .Add ( new CoachStakeLevelsPlaying 
                {
                     IdStakeLevel=pl.Id
                });
	         }

            foreach (var cc in CoachedStakeLevels )
	         {
		        coachStakeLevelsCoaching.Add ( new CoachStakeLevelsCoaching 
                {
                     IdStakeLevel=cc.Id
                });
	         }
            coachPricing.AddRange (this.CoachPricings);

            var  coach=new Coach 
                {
                    Name=this.CoachName ,
                    Description=this.CoachDescription ,
                    Email=this.CoachEmail ,
                    HourCost=this.HourRate ,
                    Login=this.Login ,
                    Password=NordeVio.CoachesModule.Utils.StringUtils.CalculateMd5Hash(this.Password),
                    Username=this.CoachUsername ,
                    YearCoachingRange=this.YearsCoaching,
                    IdYearsCoaching = YearsCoaching == null ? (int?)null : YearsCoaching.Id,
                    PtrLink =  this.PtrLink,

                    CoachAdminConfig=new CoachAdminConfig ()
                    {
                        IsApproved =false ,
                        IsWaitAction  =true 
                    },

                    Photo=new Picture ()
                    {
                         Photo =this.Photo 
                    },
                    CoachingGameTypes =coachingGameTypes.ToArray () ,
                    PlayingStakeLevels =coachStakeLevelsPlaying.ToArray () ,
                    CoachingStakeLevels =coachStakeLevelsCoaching .ToArray () ,
                    CoachPricings=coachPricing.ToArray () ,
                    CoachVideos=  coachVideos== null?null : coachVideos.ToArray ()                 
                };


            Action<int> dlg=(id) => 
                {
                    if (id != -1 )

                    {
                        coach.Id = id ;
                        DependentPropertiesResolver.ResolveDependentProperties(coach);
             
                    }

                    if (retDlg != null) retDlg(id);
                };

            CoachesModuleManager.Instance.InserCoach(coach, dlg);        

        }
    }
}
