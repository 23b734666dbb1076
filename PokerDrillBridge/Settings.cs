// Settings the trainers persist, kept as XML in the user's application-data folder
// (PokerDrill/Settings.xml). LoadSettings gives the defaults while no file can be read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace PokerDrillBridge
{
    public class Settings
    {
        public enum DrillType { Small_Games, Small_Games_BUAT }
        public enum DealMethod { Simultaneous_Drills, One_Problem_At_A_Time }

        // One finished quiz: which trainer (program id), when, and the share answered right in percent.
        public class Score
        {
            public int ProgramId;
            public DateTime Date;
            public double Percent;
        }

        public static readonly string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PokerDrill");
        static string FileName { get { return Path.Combine(Folder, "Settings.xml"); } }

        public DrillType OddsAndOuts_DrillType = DrillType.Small_Games;
        public DealMethod OddsAndOuts_DealMethod = DealMethod.One_Problem_At_A_Time;
        public bool OddsAndOuts_QuizStyleFormat_On = true;
        public int OddsAndOuts_NumberOfQuestionsInQuiz = 20;
        // 003 EquityTrainer: drill type (0 preflop villain unknown, 1 preflop villain known, 2 flop, 3 turn, 4 river),
        // table size, automatic deal, quiz length, fold-equity question, replay auto-play, saving quiz scores.
        public int EquityTrainer_DrillType;
        public bool EquityTrainer_Is6Max = true;
        public bool EquityTrainer_AutomaticDeal;
        public int EquityTrainer_NumberOfQuestionsInQuiz = 20;
        public bool EquityTrainer_FoldEquity = true;
        public bool EquityTrainer_AutoPlay = true;
        public bool EquityTrainer_SaveScores = true;
        public bool ListenerOff;
        public List<Score> Scores = new List<Score>();

        public static Settings LoadSettings()
        {
            try
            {
                using (FileStream fs = File.OpenRead(FileName))
                    return (Settings)new XmlSerializer(typeof(Settings)).Deserialize(fs);
            }
            catch (Exception)
            {
                return new Settings();
            }
        }

        public void SaveSettings()
        {
            Directory.CreateDirectory(Folder);
            using (FileStream fs = File.Create(FileName))
                new XmlSerializer(typeof(Settings)).Serialize(fs, this);
        }
    }
}
