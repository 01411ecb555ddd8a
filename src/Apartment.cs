/*
 * Holds one batch of computers together with the credentials and flags used to scan them. The list
 * is shuffled on construction, so the computers are visited in random order. The class also
 * shortens host names and writes exceptions to a log file with retries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
namespace Lanlavia
{
    public class Apartment
    //a class for object oriented apartment thread like behavior.
    {
        public List<string> strComputers;
        public string strPassword;
        public string strUser;
        public string strDomain;
        public bool bTargeted;
        public bool bDebug;
        public int Pass;
        public Apartment()
        {

        }
        public Apartment(string Domain, List<string> Computers, string User, string Password, bool Targeted, bool Debug, int Passes)
        {
            // Shuffle works in place, so the caller's list is reordered too, and strComputers
            // refers to that same list.
            strComputers = Shuffle(Computers); //Shuffling Splits up massive amounts of traffic.  
            strPassword = Password;
            strUser = User;
            strDomain = Domain;
            bTargeted = Targeted;
            bDebug = Debug;
            Pass = Passes;
        }
        public void Log(Exception e)
        {
            string message = "Stack Overflow";
            try
            {
                Thread.Sleep(TimeSpan.FromSeconds(.1));
                message = e.Message + Environment.NewLine + e.StackTrace;
            }
            catch
            {
                return;
            }
            for (short t = 0; t < 4; t++)
            {
                try
                {
                    Thread.Sleep(TimeSpan.FromSeconds(0.1));
                    File.AppendAllText(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + Properties.Settings.Default.OutputFolder + "\\" + System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties().DomainName + Properties.Settings.Default.prefix + "Exception.log", message + Environment.NewLine);
                    t = 4;
                }
                catch(Exception except)
                {
                    except.ToString();
                }
            }
        }
        public string ShortenMachineName(string In)
        {
            if (In.Contains("."))
            {
                if (Regex.IsMatch(In, @"\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}"))
                {
                    return In;
                }
                else
                {
                    return In.Split(".".ToCharArray())[0];
                }
            }
            else
            {
                return In;
            }
        }
        /// <summary>
        /// Fisher–Yates shuffle: n walks down from the end, and each slot is swapped with a random
        /// slot at or before it. Lists of zero or one item come back untouched.
        /// </summary>
        public List<string> Shuffle(List<string> list)
        {
            Random rng = new Random();
            int n = list.Count;
            while (n > 1)
            {
                n--;
                int k = rng.Next(n + 1);
                string value = list[k];
                list[k] = list[n];
                list[n] = value;
            }

            return list;
        }
    }
}
