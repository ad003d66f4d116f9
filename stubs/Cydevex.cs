// Stand-in for Cydevex_Dalverex_Common, the maker's library: the event aggregator, its registration and the
// window that shows a launched control, with only the members that Radar calls.
using System;
using System.Collections.Generic;
using System.Linq;
using Evrinix_Common.Infrastructure;

namespace Cydevex_Dalverex_Common
{
    public interface IEventAggregator
    {
        void Subscribe<T>(Action<T> action);
        void Publish<T>(T message);
    }

    /// <summary>A synchronous aggregator: Publish calls every subscriber of the message's type in turn, then rethrows the first failure.</summary>
    public class EventAggregator : IEventAggregator
    {
        private readonly List<(Type Type, Delegate Action)> subscriptions = new List<(Type, Delegate)>();

        public void Subscribe<T>(Action<T> action)
        {
            subscriptions.Add((typeof(T), action));
        }

        public void Publish<T>(T message)
        {
            Exception failure = null;
            foreach (var subscription in subscriptions.Where(s => s.Type == typeof(T)).ToList())
            {
                try
                {
                    ((Action<T>)subscription.Action)(message);
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                }
            }
            if (failure != null)
                throw failure;
        }
    }

    public class LaunchUIEvent
    {
        public string Title { get; set; }
        public object ContentControl { get; set; }
    }

    public static class ContainerRegistry
    {
        /// <summary>Registers the event aggregator and shows each launched control in a window.</summary>
        public static void RegisterDependencies()
        {
            EvrinixContainer.RegisterSingleton<IEventAggregator, EventAggregator>();
            EvrinixContainer.Get<IEventAggregator>().Subscribe<LaunchUIEvent>(ShowWindow);
        }

        private static void ShowWindow(LaunchUIEvent launchUIEvent)
        {
            new System.Windows.Window
            {
                Title = launchUIEvent.Title,
                Content = launchUIEvent.ContentControl,
                SizeToContent = System.Windows.SizeToContent.WidthAndHeight,
            }.Show();
        }
    }
}
