using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Evrinix_Common.Infrastructure;
using RadarHost;
using Xunit;
using ZenleZo;
using ZenleZo.Common;
using ZenleZo.DAL;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Radar.Tests
{
    /// <summary>
    /// The one Radar workbook of the test run, started in the host as a user starts it; the messages it shows are recorded.
    /// </summary>
    public static class RadarSession
    {
        private static readonly StringWriter output = new StringWriter();
        private static readonly Lazy<Host> host = new Lazy<Host>(() =>
        {
            var started = new Host(output);
            EvrinixContainer.RegisterSingleton<RadarMessageService, RecordingMessageService>();
            started.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Radar.workbook.xml"));
            return started;
        });

        public static Host Host => host.Value;
        internal static MainRibbon Ribbon => Host == null ? null : Globals.Ribbons.MainRibbon;
        public static RecordingMessageService Messages => (RecordingMessageService)EvrinixContainer.Get<RadarMessageService>();

        /// <summary>
        /// Runs host commands and returns what they printed.
        /// </summary>
        public static string Run(params string[] commands)
        {
            var start = output.GetStringBuilder().Length;
            foreach (var command in commands)
                Host.Run(command);
            return output.ToString().Substring(start);
        }

        /// <summary>
        /// Inserts a row and returns its id.
        /// </summary>
        public static int Insert(string sql, params object[] values)
        {
            return (int)RadarDatabase.Scalar(sql + " RETURNING id", values);
        }

        public static int NewStore() => Insert("INSERT INTO stores (name) VALUES (@p0)", "Store " + Guid.NewGuid().ToString("N").Substring(0, 8));
    }

    /// <summary>
    /// Records the messages Radar shows and answers its questions with a set result.
    /// </summary>
    public class RecordingMessageService : RadarMessageService
    {
        public List<string> Shown { get; } = new List<string>();
        public DialogResult Answer { get; set; } = DialogResult.Yes;

        public override DialogResult Show(string text, string caption = "Radar", MessageBoxButtons buttons = MessageBoxButtons.OK)
        {
            Shown.Add(text);
            return Answer;
        }

        public string Last => Shown.LastOrDefault();
    }
}
