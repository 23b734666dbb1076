using DbConnector;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NordeVio.CoachesModule.Logic
{
    class DependentPropertiesResolver
    {    
   
        public static void ResolveDependentProperties(Coach ch)
        {
            Resolve<CoachAdminConfig>(ch.CoachAdminConfig , ch);
            ResolveCollection<CoachPricing>(ch.CoachPricings , ch);
            ResolveCollection<CoachStakeLevelsPlaying>(ch.PlayingStakeLevels , ch);
            ResolveCollection<CoachStakeLevelsCoaching>(ch.CoachingStakeLevels, ch);
            ResolveCollection<CoachingGameType>(ch.CoachingGameTypes , ch);
            ResolveCollection<CoachFeedback>(ch.CoachFeedbacks , ch);
            ResolveCollection<CoachArticle>(ch.CoachArticles, ch);
            ResolveCollection<CoachVideo>(ch.CoachVideos , ch);
        }

        private static void ResolveCollection<T>(T[] e, Coach o)
        {
            if (e == null || o==null ) return;
            foreach (var it in e)
            {
                Resolve<T>(it, o);
            }
        }
        
        private static void Resolve<T>( T obj,Coach e)
        {
             if ( obj== null || e==null ) return;
            
            var pr = typeof (T).GetProperties();
            foreach (var p in pr)
            {
                if (p.Name == "Coach")
                {
                    p.SetValue(obj, e, null);
                }

                else
                    if( p.Name=="IdCoach")
                    {
                        p.SetValue(obj, e.Id , null);
                    }
            }
            
        }
    }
}
