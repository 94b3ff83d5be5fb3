/*
 * Unit tests for the shared service helpers, using small private stubs that implement the
 * interfaces with only the members the tests need. The covered code includes update-suspension
 * scopes, JSON converters that write hardware, transducers and speaker calibrations as identifier
 * strings and read them back by looking them up, a number-rounding converter, SPL meter manager
 * resolution, calibration-time aggregation, hardware change event arguments and noise shape
 * equality. The converters and the resolver find their managers through the process-wide service
 * registry. Each test therefore registers its own stubs right before the calls that read them, so
 * a later registration replaces whatever an earlier test left behind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Common.Interfaces.Core.Aud;
using Common.Interfaces.Core.Common;
using Common.Interfaces.Core.RemHit;
using Common.Interfaces.Enums;
using Common.Interfaces.Hardware;
using Common.Interfaces.JsonConverters;
using Newtonsoft.Json;
using Seldavex.MvvmTools.Collections.Interfaces;
using Seldavex.MvvmTools.Services;
using Xunit;

namespace Common.Interfaces.Tests
{
    /// <summary>
    /// The service registry is shared, so every test that registers a service stays in this class.
    /// </summary>
    public class ServiceTests
    {
        /// <summary>
        /// Counts nesting: each SuspendUpdate adds one and each ResumeUpdate removes one, so
        /// IsUpdateSuspended stays true while any suspension is open. Resumes only ever grows, so
        /// tests can count how many times a scope actually resumed; mergeEntries is ignored.
        /// </summary>
        private class Suspendable : ISuspendUpdate
        {
            public int Suspensions;
            public int Resumes;
            public event PropertyChangedEventHandler PropertyChanged;
            public void SuspendUpdate() => Suspensions++;
            public void ResumeUpdate(bool mergeEntries) { Suspensions--; Resumes++; }
            public bool IsUpdateSuspended => Suspensions > 0;
        }

        /// <summary>
        /// Only Id and Name hold values; every other member returns null, so a converter can only
        /// tell these devices apart by Id.
        /// </summary>
        private class Hardware : IHardware
        {
            public string Id { get; set; }
            public string Name { get; set; }
            public Guid? DeviceClass => null;
            public string HardwareId => null;
            public string[] HardwareIds => null;
            public string AudioDevice => null;
            public string[] AudioDevices => null;
            public string DllName => null;
            public string ClassName => null;
            public IList<ModuleId> SupportedModules => null;
            public IHardwareDevice Device => null;
            public IDictionary<string, string> Options => null;
            public void Dispose() { }
        }

        /// <summary>
        /// Tests fill Devices and expect the hardware converter to return entries from it; the
        /// lookup methods return null and AvailableDevices is null.
        /// </summary>
        private class HardwareManager : IHardwareManager
        {
            public event PropertyChangedEventHandler PropertyChanged;
            public List<IHardware> Devices { get; } = new List<IHardware>();
            public IObservableCollection<IHardware> AvailableDevices => null;
            public IHardware GetDefaultHardware(ModuleId moduleId) => null;
            public IHardware GetHardware(ModuleId moduleId, bool allowSimulated = true) => null;
            public void UpdateAvailableDevices(params ModuleId[] modules) { }
            public IHardware GetActiveHardware() => null;
            public bool IsCdRomAvailable => false;
        }

        private class Transducer : ITransducer
        {
            public string Id { get; set; }
        }

        /// <summary>
        /// Returns itself as TransducerManager, so a registered core exposes its own Transducers
        /// list as the manager's list.
        /// </summary>
        private class AudCore : IAudCore, ITransducerManager
        {
            public IHardware Hardware { get; set; }
            public AudStandard Standard { get; set; }
            public ITransducerManager TransducerManager => this;
            public ICustomSignalManager CustomSignalManager => null;
            public Func<TransducerType, int, string> GetPreferredTransducer { get; set; }
            public IList<ITransducer> Transducers { get; } = new List<ITransducer>();
        }

        private class SpeakerCalibration : ISpeakerCalibration
        {
            public event PropertyChangedEventHandler PropertyChanged;
            public Guid Guid { get; set; }
            public string Name { get; set; }
            public OutputType OutputType { get; set; }
            public ISpeakerCalibrationData LeftCalibration { get; set; }
            public ISpeakerCalibrationData RightCalibration { get; set; }
            /// <summary>
            /// MemberwiseClone is shallow: the copy shares the same left and right calibration data
            /// objects.
            /// </summary>
            public object Clone() => MemberwiseClone();
        }

        private class SpeakerCalibrationManager : ISpeakerCalibrationManager
        {
            public IObservableCollection<ISpeakerCalibration> SpeakerCalibrations => null;
            public List<ISpeakerCalibration> Calibrations { get; } = new List<ISpeakerCalibration>();
            /// <summary>
            /// Returns the first calibration whose Guid matches, or null when none matches,
            /// including on an empty list.
            /// </summary>
            public ISpeakerCalibration GetSpeakerCalibration(Guid guid) => Calibrations.FirstOrDefault(c => c.Guid == guid);
            public void Save() { }
        }

        /// <summary>
        /// Has no members; it only gives the test a distinct instance to register.
        /// </summary>
        private class SplMeterManager : ISplMeterManager
        {
        }

        [Fact]
        public void SuspendUpdateScope()
        {
            var suspendable = new Suspendable();
            var resumed = 0;
            // Constructing the scope suspends the object; disposing it resumes and runs the
            // callback once.
            using (new SuspendUpdate(suspendable, () => resumed++))
            {
                Assert.True(suspendable.IsUpdateSuspended);
            }
            Assert.False(suspendable.IsUpdateSuspended);
            Assert.Equal(1, resumed);
        }

        [Fact]
        public void SuspendUpdateResumesOnceAndCallsOnResumeOnlyWhenFullyResumed()
        {
            var suspendable = new Suspendable();
            var resumed = 0;
            // The two scopes on the same object raise Suspensions to 2; only the inner one has a
            // callback and passes true.
            var outer = new SuspendUpdate(suspendable);
            var inner = new SuspendUpdate(suspendable, true, () => resumed++);
            Assert.True(inner.IsUpdateSuspended);
            // The second Dispose must do nothing: after the first, Suspensions is 1 and Resumes is
            // 1. The callback has not run, because the outer scope still holds a suspension.
            inner.Dispose();
            inner.Dispose();
            Assert.Equal(1, suspendable.Resumes);
            Assert.Equal(0, resumed);
            // The inner scope reports its own state, which is false once disposed, even though the
            // object is still suspended by the outer scope.
            Assert.False(inner.IsUpdateSuspended);
            outer.ResumeUpdate();
            Assert.False(suspendable.IsUpdateSuspended);

            // With false passed, disposing resumes the object (Resumes becomes 2) but the callback
            // is still not invoked, although Suspensions is back to 0.
            new SuspendUpdate(suspendable, false, () => resumed++).Dispose();
            Assert.Equal(2, suspendable.Resumes);
            Assert.Equal(0, resumed);

            // With a null target the scope is a no-op: it reports not suspended and never invokes
            // its callback.
            using (new SuspendUpdate(null, () => resumed++)) { }
            using (var empty = new SuspendUpdate(null)) Assert.False(empty.IsUpdateSuspended);
            Assert.Equal(0, resumed);
        }

        /// <summary>
        /// NoInlining keeps the undisposed scopes in a separate frame, so no local in the calling
        /// test keeps them reachable and the GC can finalize them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void LeaveScopes(ISuspendUpdate suspendable, int count)
        {
            for (var i = 0; i < count; i++)
                new SuspendUpdate(suspendable);
        }

        [Fact]
        public void SuspendUpdateResumesFromTheFinalizer()
        {
            var suspendable = new Suspendable();
            LeaveScopes(suspendable, 50);
            // Finalizers run at no fixed time, so collection is retried up to five rounds and
            // stops as soon as any resume is seen.
            for (var i = 0; i < 5 && suspendable.Resumes == 0; i++)
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            // At least one abandoned scope must have resumed the object from its finalizer.
            Assert.True(suspendable.Resumes > 0);
        }

        [Fact]
        public void JsonReferences()
        {
            var device = new Hardware { Id = "AUD-7" };
            var manager = new HardwareManager();
            manager.Devices.Add(new Hardware { Id = "REM-1" });
            manager.Devices.Add(device);
            SeldavexServiceProvider.Register<IHardwareManager>(manager);
            // Serializing writes only the device Id as a JSON string.
            Assert.Equal("\"AUD-7\"", JsonConvert.SerializeObject(device, new HardwareConverter()));
            // "aud-7" finds the device with Id "AUD-7", so the hardware lookup ignores case; the
            // same registered instance is returned.
            Assert.Same(device, JsonConvert.DeserializeObject<IHardware>("\"aud-7\"", new HardwareConverter()));

            var core = new AudCore();
            core.Transducers.Add(new Transducer { Id = "TDH39" });
            core.Transducers.Add(new Transducer { Id = "B71" });
            SeldavexServiceProvider.Register<IAudCore>(core);
            Assert.Equal("\"B71\"", JsonConvert.SerializeObject(core.Transducers[1], new TransducerIdConverter()));
            Assert.Same(core.Transducers[1], JsonConvert.DeserializeObject<ITransducer>("\"B71\"", new TransducerIdConverter()));

            var calibrations = new SpeakerCalibrationManager();
            var calibration = new SpeakerCalibration { Guid = Guid.NewGuid() };
            calibrations.Calibrations.Add(calibration);
            // The manager is passed in directly rather than registered; the Guid is written in its
            // default hyphenated ToString form.
            var json = JsonConvert.SerializeObject(calibration, new SpeakerCalibrationConverter(calibrations));
            Assert.Equal($"\"{calibration.Guid}\"", json);
            Assert.Same(calibration, JsonConvert.DeserializeObject<ISpeakerCalibration>(json, new SpeakerCalibrationConverter(calibrations)));

            // 1.125 is exact in binary, and it becomes 1.13 at two decimals, so a midpoint rounds
            // up rather than to the even digit.
            Assert.Equal("1.13", JsonConvert.SerializeObject(1.125, new NumberPrecisionConverter(2)));
        }

        [Fact]
        public void JsonReferenceFallbacksAndErrors()
        {
            var manager = new HardwareManager();
            manager.Devices.Add(new Hardware { Id = null, Name = "no id" });
            manager.Devices.Add(new Hardware { Id = "Rem-1" });
            SeldavexServiceProvider.Register<IHardwareManager>(manager);
            // "REM-1" matches the device stored as "Rem-1", and an unknown Id yields null.
            Assert.Same(manager.Devices[1], JsonConvert.DeserializeObject<IHardware>("\"REM-1\"", new HardwareConverter()));
            Assert.Null(JsonConvert.DeserializeObject<IHardware>("\"HIT-1\"", new HardwareConverter()));
            // A JSON null selects the device whose Id is null, not null itself.
            Assert.Same(manager.Devices[0], JsonConvert.DeserializeObject<IHardware>("null", new HardwareConverter()));

            var core = new AudCore();
            core.Transducers.Add(new Transducer { Id = "TDH39" });
            core.Transducers.Add(new Transducer { Id = "B71" });
            SeldavexServiceProvider.Register<IAudCore>(core);
            // "b71" does not find "B71" but returns the first transducer, as does the unknown
            // "DD45". Transducer lookup is case-sensitive and falls back to the first entry.
            Assert.Same(core.Transducers[0], JsonConvert.DeserializeObject<ITransducer>("\"b71\"", new TransducerIdConverter()));
            Assert.Same(core.Transducers[0], JsonConvert.DeserializeObject<ITransducer>("\"DD45\"", new TransducerIdConverter()));
            // With an empty transducer list there is no first entry to fall back to, so the result
            // is null.
            SeldavexServiceProvider.Register<IAudCore>(new AudCore());
            Assert.Null(JsonConvert.DeserializeObject<ITransducer>("\"DD45\"", new TransducerIdConverter()));

            var calibrations = new SpeakerCalibrationManager();
            // A null token and an unknown Guid both give null, while text that is not a Guid
            // throws FormatException.
            Assert.Null(JsonConvert.DeserializeObject<ISpeakerCalibration>("null", new SpeakerCalibrationConverter(calibrations)));
            Assert.Null(JsonConvert.DeserializeObject<ISpeakerCalibration>($"\"{Guid.NewGuid()}\"", new SpeakerCalibrationConverter(calibrations)));
            Assert.Throws<FormatException>(() => JsonConvert.DeserializeObject<ISpeakerCalibration>("\"nope\"", new SpeakerCalibrationConverter(calibrations)));
            // The parameterless converter is used only after the calibration manager is
            // registered.
            SeldavexServiceProvider.Register<ISpeakerCalibrationManager>(calibrations);
            Assert.Null(JsonConvert.DeserializeObject<ISpeakerCalibration>("null", new SpeakerCalibrationConverter()));

            // Default precision keeps one decimal: -2.25 becomes -2.3 and 2.25m becomes 2.3, so
            // midpoints round away from zero; the int 7 is written unchanged.
            Assert.Equal("[-2.3,2.3,7]", JsonConvert.SerializeObject(new object[] { -2.25, 2.25m, 7 }, new NumberPrecisionConverter()));
            Assert.Equal("2.3", JsonConvert.SerializeObject(2.25f, new NumberPrecisionConverter()));
            // The converter is write-only and does not handle integers.
            Assert.False(new NumberPrecisionConverter().CanRead);
            Assert.False(new NumberPrecisionConverter().CanConvert(typeof(int)));
        }

        [Fact]
        public void SplMeterManagerFromTheRegistryElseThePlugIn()
        {
            // Registering null leaves no usable manager, so Resolve must load the plug-in type by
            // its full name. It then registers that instance, which both the registry and a second
            // Resolve return.
            SeldavexServiceProvider.Register<ISplMeterManager>(null);
            var loaded = SplMeterManagerResolver.Resolve();
            Assert.Equal("Hardware.SplMeters.SplMeterManager", loaded.GetType().FullName);
            Assert.Same(loaded, SeldavexServiceProvider.ResolveOrDefault<ISplMeterManager>());
            Assert.Same(loaded, SplMeterManagerResolver.Resolve());

            var registered = new SplMeterManager();
            // A manager already in the registry is returned instead of the plug-in.
            SeldavexServiceProvider.Register<ISplMeterManager>(registered);
            Assert.Same(registered, SplMeterManagerResolver.Resolve());
        }

        [Fact]
        public void NewestCalibrationTime()
        {
            var data = new RemHitCalibrationData();
            // An empty Data map gives no time. With entries, the newest set time wins, and the
            // entry left with a default time does not count.
            Assert.Null(data.GetCalibrationTime());
            data.Data[RemHitCalibrationType.Undefined] = new RemHitMicrophoneData { CalibrationTime = new DateTime(2024, 5, 1) };
            data.Data[(RemHitCalibrationType)1] = new RemHitMicrophoneData { CalibrationTime = new DateTime(2025, 2, 3) };
            data.Data[(RemHitCalibrationType)2] = new RemHitMicrophoneData();
            Assert.Equal(new DateTime(2025, 2, 3), data.GetCalibrationTime());
            // ReferenceCurve is left out of the JSON even when it is set.
            Assert.DoesNotContain("ReferenceCurve", JsonConvert.SerializeObject(new RemHitCalibrationData { ReferenceCurve = new GainPoint[1] }));
        }

        [Fact]
        public void HardwareChangeEvents()
        {
            // Built from hardware: Id and Name are copied from it, Serial stays null, and the last
            // argument is kept as Data.
            var fromHardware = new HardwareChangedEventArgs(ModuleId.Rem, new Hardware { Id = "REM-1", Name = "Probe" }, 5);
            Assert.Equal("REM-1", fromHardware.Id);
            Assert.Equal("Probe", fromHardware.Name);
            Assert.Null(fromHardware.Serial);
            Assert.Equal(5, fromHardware.Data);
            var time = new DateTime(2026, 1, 2);
            // Built from parts: serial and calibration time are stored, and no Hardware object is
            // attached.
            var fromParts = new HardwareChangedEventArgs(ModuleId.Aud, "AUD-1", "Audiometer", "S42", time);
            Assert.Equal("S42", fromParts.Serial);
            Assert.Equal(time, fromParts.CalibrationTime);
            Assert.Null(fromParts.Hardware);
        }

        [Fact]
        public void TinnitusNoiseShapeEqualityAndHash()
        {
            // Equality and hash codes follow Bandwidth and Slope. A slope only 0.0001 apart is
            // unequal, so no tolerance applies, and comparing with a plain double is false.
            var shape = new ITinnitusSignal.NoiseShape { Bandwidth = 1, Slope = 6 };
            Assert.Equal(new ITinnitusSignal.NoiseShape { Bandwidth = 1, Slope = 6 }, shape);
            Assert.Equal(new ITinnitusSignal.NoiseShape { Bandwidth = 1, Slope = 6 }.GetHashCode(), shape.GetHashCode());
            Assert.NotEqual(new ITinnitusSignal.NoiseShape { Bandwidth = 1, Slope = 6.0001 }, shape);
            Assert.NotEqual(new ITinnitusSignal.NoiseShape { Bandwidth = 2, Slope = 6 }, shape);
            Assert.False(shape.Equals(1.0));
        }
    }
}
