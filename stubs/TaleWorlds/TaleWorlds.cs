// Stand-in for the game, which cannot be had here: only what the mod uses.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using TaleWorlds.CampaignSystem.SandBox.CampaignBehaviors;

namespace TaleWorlds.Core
{
    public class InformationMessage
    {
        public InformationMessage(string text) => Text = text;
        public string Text { get; }
    }

    public static class InformationManager
    {
        /// <summary>
        /// This stub prints the message text to the console, whereas the game shows it in its
        /// on-screen message log.
        /// </summary>
        public static void DisplayMessage(InformationMessage message) => Console.WriteLine(message.Text);
    }
}

namespace TaleWorlds.CampaignSystem.SandBox.CampaignBehaviors
{
    public class CraftingCampaignBehavior
    {
        private readonly HashSet<string> opened = new HashSet<string>();
        public void OpenPart(string part) => opened.Add(part);
        public bool IsOpened(string part) => opened.Contains(part);
    }
}

namespace TaleWorlds.MountAndBlade
{
    public abstract class MBSubModuleBase
    {
        protected virtual void OnSubModuleLoad()
        {
        }

        public static void Main(string[] args)
        {
            var module = XElement.Load(Path.Combine(args[0], "SubModule.xml")).Element("SubModules").Element("SubModule");
            var file = Path.Combine(args[0], module.Element("DLLName").Attribute("value").Value);
            var type = module.Element("SubModuleClassType").Attribute("value").Value;
            ((MBSubModuleBase)Activator.CreateInstanceFrom(file, type).Unwrap()).OnSubModuleLoad();
            var behavior = new CraftingCampaignBehavior();
            behavior.OpenPart(args[1]);
            for (var i = 1; i < args.Length; i++)
            {
                Console.WriteLine(args[i] + (behavior.IsOpened(args[i]) ? ": unlocked" : ": locked"));
            }
        }
    }
}
