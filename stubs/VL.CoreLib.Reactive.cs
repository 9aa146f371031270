// Stands in for the reactive nodes of VL.CoreLib: Changed, FileReader (Reactive), ForEach (Reactive)
// and HoldLatest, built on System.Reactive.
using System;
using System.IO;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using VL.Core;
using VL.Lib.Collections;

namespace _CoreLibBasics_.Control
{
    using _CoreLibBasics_.Primitive;

    /// <summary>Tells whether a value differs from the one of the Update before.</summary>
    public sealed class Changed_A8JGbead2bxNdnPybiEqVS<T>
    {
        private T previous;
        private bool isFirst = true;
        private bool changedOnFirstUpdate;

        public static Changed_A8JGbead2bxNdnPybiEqVS<T> Create<AdM>(NodeContext Node_Context, bool Changed_On_First_Update_In)
            where AdM : struct, IAdaptiveCreateDefault<T>
        {
            var changed = CreateDefault<AdM>();
            changed.changedOnFirstUpdate = Changed_On_First_Update_In;
            return changed;
        }

        public static Changed_A8JGbead2bxNdnPybiEqVS<T> CreateDefault<AdM>()
            where AdM : struct, IAdaptiveCreateDefault<T>
        {
            var changed = new Changed_A8JGbead2bxNdnPybiEqVS<T>();
            default(AdM).CreateDefault(out changed.previous);
            return changed;
        }

        public Changed_A8JGbead2bxNdnPybiEqVS<T> Update(T Value_In, out bool Changed_Out, out T Previous_Out)
        {
            Changed_Out = (isFirst && changedOnFirstUpdate) || !System.Collections.Generic.EqualityComparer<T>.Default.Equals(Value_In, previous);
            Previous_Out = previous;
            previous = Value_In;
            isFirst = false;
            return this;
        }
    }
}

namespace _VL_CoreLib_IO_.IO
{
    /// <summary>Reads a whole file off the calling thread whenever Read is set, and yields its bytes as one message.</summary>
    public sealed class FileReader_Reactive_VixxmbVX6AtMbizi7gZULo : IDisposable
    {
        // The latest content is replayed, so that a subscriber that comes in the frame of the read gets it too.
        private readonly ReplaySubject<Spread<byte>> data = new ReplaySubject<Spread<byte>>(1);
        private readonly Subject<float> progress = new Subject<float>();
        private readonly Subject<Exception> errors = new Subject<Exception>();
        private readonly Subject<Unit> completed = new Subject<Unit>();
        private readonly CancellationTokenSource disposal = new CancellationTokenSource();
        private Task pending = Task.CompletedTask;

        public static FileReader_Reactive_VixxmbVX6AtMbizi7gZULo Create(NodeContext Node_Context) => new FileReader_Reactive_VixxmbVX6AtMbizi7gZULo();

        public static FileReader_Reactive_VixxmbVX6AtMbizi7gZULo CreateDefault() => new FileReader_Reactive_VixxmbVX6AtMbizi7gZULo();

        public FileReader_Reactive_VixxmbVX6AtMbizi7gZULo Update(VL.Lib.IO.Path File_Path_In, bool Read_In, out IObservable<Spread<byte>> Data_Out, out IObservable<float> Progress_Out, out IObservable<Exception> On_Error_Out, out IObservable<Unit> On_Completed_Out)
        {
            if (Read_In)
            {
                var path = File_Path_In?.ToString();
                // One read after the other, so that the messages keep the order of the reads.
                pending = pending.ContinueWith(_ => Read(path), disposal.Token, TaskContinuationOptions.None, TaskScheduler.Default);
            }
            Data_Out = data;
            Progress_Out = progress;
            On_Error_Out = errors;
            On_Completed_Out = completed;
            return this;
        }

        private void Read(string path)
        {
            Spread<byte> content;
            try
            {
                content = new Spread<byte>(File.ReadAllBytes(path));
            }
            catch (Exception exception)
            {
                errors.OnNext(exception);
                return;
            }
            progress.OnNext(1f);
            data.OnNext(content);
            completed.OnNext(Unit.Default);
        }

        public void Dispose()
        {
            disposal.Cancel();
            data.OnCompleted();
            progress.OnCompleted();
            errors.OnCompleted();
            completed.OnCompleted();
        }
    }
}

namespace VL.Lib.Reactive
{
    /// <summary>
    /// Runs each message of an observable through the update function of the latest Update, on the message's thread,
    /// with the state that create made for the first message and the state that update returned afterwards.
    /// </summary>
    public sealed class ForEach<TState, TIn, TOut> : IDisposable
    {
        private readonly object gate = new object();
        private readonly BehaviorSubject<IObservable<TIn>> source = new BehaviorSubject<IObservable<TIn>>(Observable.Never<TIn>());
        private readonly Subject<Unit> disposed = new Subject<Unit>();
        private Func<TState> create;
        private Func<TState, TIn, Tuple<TState, TOut>> update;
        private TState state;
        private bool hasState;

        internal ForEach()
        {
            Output = Observable.Create<TOut>(observer => source.Switch().Subscribe(
                message =>
                {
                    if (TryProcess(message, out var result))
                        observer.OnNext(result);
                },
                observer.OnError,
                observer.OnCompleted)).TakeUntil(disposed);
        }

        internal IObservable<TOut> Output { get; }

        internal void Update(IObservable<TIn> messages, bool reset, Func<TState> create, Func<TState, TIn, Tuple<TState, TOut>> update)
        {
            lock (gate)
            {
                this.create = create;
                this.update = update;
                if (reset)
                    hasState = false;
            }
            if (source.Value != messages)
                source.OnNext(messages ?? Observable.Never<TIn>());
        }

        // A message whose update throws is dropped: the error reaches no thread, and later messages still come through.
        private bool TryProcess(TIn message, out TOut result)
        {
            lock (gate)
            {
                try
                {
                    var current = hasState ? state : create();
                    var next = update(current, message);
                    state = next.Item1;
                    hasState = true;
                    result = next.Item2;
                    return true;
                }
                catch (Exception)
                {
                    result = default;
                    return false;
                }
            }
        }

        public void Dispose()
        {
            disposed.OnNext(Unit.Default);
            disposed.OnCompleted();
        }
    }

    /// <summary>Keeps the latest value that arrived on the observable of the latest Update.</summary>
    public sealed class HoldLatest<T> : IDisposable
    {
        private readonly object gate = new object();
        private readonly T initial;
        private IObservable<T> source;
        private IDisposable subscription;
        private T value;
        private bool hasValue;

        internal HoldLatest(T initial)
        {
            this.initial = initial;
            value = initial;
        }

        internal void Update(IObservable<T> observable, bool reset)
        {
            if (reset)
            {
                lock (gate)
                {
                    value = initial;
                    hasValue = false;
                }
            }
            if (observable == source)
                return;
            subscription?.Dispose();
            source = observable;
            subscription = observable?.Subscribe(Receive, _ => { });
        }

        private void Receive(T latest)
        {
            lock (gate)
            {
                value = latest;
                hasValue = true;
            }
        }

        internal void GetData(out T latest, out bool received)
        {
            lock (gate)
            {
                latest = value;
                received = hasValue;
            }
        }

        public void Dispose() => subscription?.Dispose();
    }
}

namespace _VL_Reactive_.Reactive.ForEach
{
    public static class _Operations_
    {
        public static void Create_H<TState, TIn, TOut>(NodeContext Node_Context, out global::VL.Lib.Reactive.ForEach<TState, TIn, TOut> Output_Out)
            => Output_Out = new global::VL.Lib.Reactive.ForEach<TState, TIn, TOut>();

        public static void Update_H<TState, TIn, TOut>(global::VL.Lib.Reactive.ForEach<TState, TIn, TOut> Input_In, IObservable<TIn> Messages_In, bool Reset_In, Func<TState> Create_In, Func<TState, TIn, Tuple<TState, TOut>> Update_In, out global::VL.Lib.Reactive.ForEach<TState, TIn, TOut> Output_Out, out IObservable<TOut> Result_Out)
        {
            Input_In.Update(Messages_In, Reset_In, Create_In, Update_In);
            Output_Out = Input_In;
            Result_Out = Input_In.Output;
        }
    }
}

namespace _VL_Reactive_.Reactive.HoldLatest
{
    public static class _Operations_
    {
        public static void Create_H<T>(NodeContext Node_Context, T Initial_Value_In, out global::VL.Lib.Reactive.HoldLatest<T> Output_Out)
            => Output_Out = new global::VL.Lib.Reactive.HoldLatest<T>(Initial_Value_In);

        public static void Update_H<T>(global::VL.Lib.Reactive.HoldLatest<T> Input_In, IObservable<T> Async_Notifications_In, bool Reset_In, out global::VL.Lib.Reactive.HoldLatest<T> Output_Out)
        {
            Input_In.Update(Async_Notifications_In, Reset_In);
            Output_Out = Input_In;
        }

        public static void GetData_H<T>(global::VL.Lib.Reactive.HoldLatest<T> Input_In, out global::VL.Lib.Reactive.HoldLatest<T> Output_Out, out T Value_Out, out bool Has_Value_Out)
        {
            Input_In.GetData(out Value_Out, out Has_Value_Out);
            Output_Out = Input_In;
        }
    }
}
