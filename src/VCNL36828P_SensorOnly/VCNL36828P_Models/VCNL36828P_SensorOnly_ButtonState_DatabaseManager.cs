/*
 * Keeps nine static, application-wide lists of named toggle states, one list per settings group.
 * Each entry has an Index, a ButtonName and a ButtonValue that holds the string "true" or "false".
 * Every group has the same six operations: Get hands out the live collection; Add, Insert,
 * RemoveAt and Clear change it in place; Reset empties the current collection and then stores a
 * freshly built default list in the field. The default lists in the Reset methods repeat the field
 * initializers at the end of the class, so startup state and reset state agree only while both
 * copies are kept identical. Nothing here checks which entries may be "true" together; callers
 * decide that.
 */
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

namespace VCNL36828P.VCNL36828P_SensorOnly.VCNL36828P_Models
{
    /// <summary>
    /// The class has no instance state. Every member is static, so all callers in the process share
    /// the same nine collections. The fields are public, so code can also reach them without going
    /// through these methods. ObservableCollection is not thread-safe, so changes from several
    /// threads need outside coordination.
    /// </summary>
    public class VCNL36828P_SensorOnly_ButtonState_DatabaseManager
    {

        #region LIST<VCNL36828P_SensorOnly_ButtonState_Database> FOR "LIST BUTTON STATE #1": 'InitializationProcedure'
        /// <summary>
        /// Returns the collection object the field currently holds, not a copy, so edits made
        /// through it are seen by every holder of that object. After
        /// ResetBasicInitializationButtonState the field points at a new object, and later calls
        /// return that one instead.
        /// </summary>
        public static ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> GetBasicInitializationButtonState() { return _DatabaseBasicInitializationButtonState; }
        /// <summary>
        /// Appends at the end. The new entry's Index is whatever the caller set, and it is not
        /// compared with its position or with existing entries, so a duplicate Index or ButtonName
        /// is accepted.
        /// </summary>
        public static void AddBasicInitializationButtonState(VCNL36828P_SensorOnly_ButtonState_Database buttonstate) { _DatabaseBasicInitializationButtonState.Add(buttonstate); }
        /// <summary>
        /// Empties the list in place and keeps the same collection object, so anyone bound to it
        /// gets a Reset change notification and then sees zero items. Unlike the Reset method, it
        /// does not restore the defaults.
        /// </summary>
        public static void ClearBasicInitializationButtonState() { _DatabaseBasicInitializationButtonState.Clear(); }
        /// <summary>
        /// Restores the three default entries: index 0 "AutoMode" starts "true" and indices 1 and 2
        /// start "false", so exactly one of the three is on.
        /// </summary>
        public static void ResetBasicInitializationButtonState()
        {
            // Clearing first means observers of the old collection see it emptied. The next
            // statement assigns a new object to the field instead of adding to this one, so those
            // observers are not shown the restored entries.
            _DatabaseBasicInitializationButtonState.Clear();
            // Builds the replacement with the same three entries as the field initializer. A
            // default changed only here would make the reset state differ from the startup state.
            _DatabaseBasicInitializationButtonState = new ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database>()
            {
                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "AutoMode", ButtonValue = "true" },  

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "AF-Single", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "AF-Cont", ButtonValue = "false"},
            };
        }

        /// <summary>
        /// Removes by position, not by the Index property, and shifts later items down by one
        /// without renumbering their Index values, so afterwards Index and position can disagree.
        /// An index below zero, or not less than Count, throws ArgumentOutOfRangeException.
        /// </summary>
        public static void RemoveBasicInitializationButtonState(int index) { _DatabaseBasicInitializationButtonState.RemoveAt(index); }
        /// <summary>
        /// Accepts positions 0 through Count inclusive, where Count appends. Items at and after the
        /// position move up by one, and their Index properties stay unchanged.
        /// </summary>
        public static void InsertBasicInitializationButtonState(int index, VCNL36828P_SensorOnly_ButtonState_Database buttonstate) { _DatabaseBasicInitializationButtonState.Insert(index, buttonstate); }

        #endregion

        #region LIST<VCNL36828P_SensorOnly_ButtonState_Database> FOR "LIST BUTTON STATE #2":'EmitterSetting'
        /// <summary>
        /// Emitter group with eighteen default entries. Like every Get method here, it returns the
        /// live collection currently stored in the field.
        /// </summary>
        public static ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> GetEmitterSettingsButtonState() { return _DatabaseEmitterSettingsButtonState; }
        /// <summary>
        /// Appends to the end of the emitter list. The defaults use Index equal to position, 0 to
        /// 17, and an added entry keeps that pattern only if the caller sets Index to match.
        /// </summary>
        public static void AddEmitterSettingsButtonState(VCNL36828P_SensorOnly_ButtonState_Database buttonstate) { _DatabaseEmitterSettingsButtonState.Add(buttonstate); }
        /// <summary>
        /// Leaves the same object in the field with no entries, so a later lookup by position on
        /// this list fails until entries are added again or Reset is called.
        /// </summary>
        public static void ClearEmitterSettingsButtonState() { _DatabaseEmitterSettingsButtonState.Clear(); }
        /// <summary>
        /// The defaults fall into four runs by position: 0–1, 2–5, 6–13 and 14–17. In each run only
        /// the first entry starts "true". For example, in run 6–13 index 6 "PSCURRENT_7mA" is on
        /// and indices 7 through 13 are off.
        /// </summary>
        public static void ResetEmitterSettingsButtonState()
        {
            // Observers of the outgoing collection get a Reset notification here. The defaults
            // then go into a different object, reachable only through the field or
            // GetEmitterSettingsButtonState.
            _DatabaseEmitterSettingsButtonState.Clear();

            // Must stay entry-for-entry equal to the _DatabaseEmitterSettingsButtonState
            // initializer, with the same 18 names in the same order, so that a reset reproduces
            // the startup state.
            _DatabaseEmitterSettingsButtonState = new ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database>()
            {
                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSITB_25us", ButtonValue = "true" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSITB_50us", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSIT_1T", ButtonValue = "true" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSIT_2T", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSITB_4T", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSIT_8T", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSCURRENT_7mA", ButtonValue = "true" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSCURRENT_9mA", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "PSCURRENT_11mA", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "PSCURRENT_12mA", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 10, ButtonName = "PSCURRENT_15mA", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 11, ButtonName = "PSCURRENT_17mA", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 12, ButtonName = "PSCURRENT_19mA", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 13, ButtonName = "PSCURRENT_20mA", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 14, ButtonName = "PS_MPS_1Pulse", ButtonValue = "true" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 15, ButtonName = "PS_MPS_2Pulses", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 16, ButtonName = "PS_MPS_4Pulses", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 17, ButtonName = "PS_MPS_8Pulses", ButtonValue = "false" }
            };
        }

        /// <summary>
        /// Valid positions are 0 to Count − 1. Removing position 3 from the 18 defaults leaves 17
        /// items, and the entry now at position 3 still carries Index 4.
        /// </summary>
        public static void RemoveEmitterSettingsButtonState(int index) { _DatabaseEmitterSettingsButtonState.RemoveAt(index); }
        /// <summary>
        /// Inserting at position 2 into the 18 defaults puts the new item at 2 and moves the old
        /// Index 2 entry to position 3, with its Index still 2.
        /// </summary>
        public static void InsertEmitterSettingsButtonState(int index, VCNL36828P_SensorOnly_ButtonState_Database buttonstate) { _DatabaseEmitterSettingsButtonState.Insert(index, buttonstate); }

        #endregion

        #region LIST<VCNL36828P_SensorOnly_ButtonState_Database> FOR "LIST BUTTON STATE #3": 'DetectorSetting'
        /// <summary>
        /// Detector group with six default entries. The returned reference is the same object the
        /// other detector methods change.
        /// </summary>
        public static ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> GetDetectorSettingsButtonState() { return _DatabaseDetectorSettingsButtonState; }
        /// <summary>
        /// Nothing checks against existing names, so adding a second "PSHD_12Bit" leaves two
        /// entries with that name.
        /// </summary>
        public static void AddDetectorSettingsButtonState(VCNL36828P_SensorOnly_ButtonState_Database buttonstate) { _DatabaseDetectorSettingsButtonState.Add(buttonstate); }
        /// <summary>
        /// Clears in place. Bindings to this object stay attached but show no entries.
        /// </summary>
        public static void ClearDetectorSettingsButtonState() { _DatabaseDetectorSettingsButtonState.Clear(); }
        /// <summary>
        /// The defaults are three pairs by position: 0–1, 2–3 and 4–5. The first of each pair is
        /// "true" and the second "false", so three of the six entries start on.
        /// </summary>
        public static void ResetDetectorSettingsButtonState()
        {
            // Observers of the old object see it emptied here, before the field is pointed at the
            // new default list.
            _DatabaseDetectorSettingsButtonState.Clear();

            // Rebuilds the six detector defaults. They duplicate the field initializer and must
            // change together with it.
            _DatabaseDetectorSettingsButtonState = new ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database>()
            {
                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSHD_12Bit", ButtonValue = "true" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSHD_16Bit", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSGAIN_x1Gain", ButtonValue = "true" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSGAIN_x2Gain", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSSENS_Normal", ButtonValue = "true" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSSENS_High", ButtonValue = "false" },
            };
        }

        /// <summary>
        /// Removes by position. An out-of-range position throws and leaves the list unchanged.
        /// </summary>
        public static void RemoveDetectorSettingsButtonState(int index) { _DatabaseDetectorSettingsButtonState.RemoveAt(index); }

        /// <summary>
        /// The position may equal Count to append. A larger or negative position throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void InsertDetectorSettingsButtonState(int index, VCNL36828P_SensorOnly_ButtonState_Database buttonState) { _DatabaseDetectorSettingsButtonState.Insert(index, buttonState); }

        #endregion

        #region LIST<VCNL36828P_SensorOnly_ButtonState_Database> FOR "LIST BUTTON STATE #4: 'MeasurementRateSetting'
        /// <summary>
        /// Measurement-rate group with eight default entries, returned as the live collection.
        /// </summary>
        public static ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> GetMeasurementRateSettingsButtonState() { return _DatabaseMeasurementRateSettingsButtonState; }
        /// <summary>
        /// Appends without touching existing entries or their Index values.
        /// </summary>
        public static void AddMeasurementRateSettingsButtonState(VCNL36828P_SensorOnly_ButtonState_Database buttonstate) { _DatabaseMeasurementRateSettingsButtonState.Add(buttonstate); }
        public static void ClearMeasurementRateSettingsButtonState() { _DatabaseMeasurementRateSettingsButtonState.Clear(); }
        /// <summary>
        /// The defaults are two runs of four by position. Run 0–3 starts with index 0
        /// "PSPERIOD_50ms" on, and run 4–7 starts with index 4 "PSSPERIOD_Dis" on; every other
        /// entry in each run is off.
        /// </summary>
        public static void ResetMeasurementRateSettingsButtonState()
        {
            // Emptying the old object first means its observers get one Reset notification and are
            // left with an empty list.
            _DatabaseMeasurementRateSettingsButtonState.Clear();

            // The field now refers to a new collection, so references obtained from
            // GetMeasurementRateSettingsButtonState before this call still point at the emptied
            // one.
            _DatabaseMeasurementRateSettingsButtonState = new ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database>()
            {
                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSPERIOD_50ms", ButtonValue = "true" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSPERIOD_100ms", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSPERIOD_200ms", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSPERIOD_400ms", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSSPERIOD_Dis", ButtonValue = "true" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSSPERIOD_6_25ms", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSSPERIOD_12_5ms", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSSPERIOD_25ms", ButtonValue = "false" },
            };
        }

        /// <summary>
        /// Removing position 0 from the defaults shifts "PSPERIOD_100ms" to position 0, while its
        /// Index stays 1.
        /// </summary>
        public static void RemoveMeasurementRateSettingsButtonState(int index) { _DatabaseMeasurementRateSettingsButtonState.RemoveAt(index); }

        /// <summary>
        /// Inserts before the item currently at the given position. Index properties are not
        /// rewritten.
        /// </summary>
        public static void InsertMeasurementRateSettingsButtonState(int index, VCNL36828P_SensorOnly_ButtonState_Database buttonstate) { _DatabaseMeasurementRateSettingsButtonState.Insert(index, buttonstate); }
        #endregion

        #region LIST<VCNL36828P_SensorOnly_ButtonState_Database> FOR "LIST BUTTON STATE #5": 'OffsetCancellationSetting'
        /// <summary>
        /// Offset-cancellation group with two entries by default.
        /// </summary>
        public static ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> GetOffsetCancellationSettingsButtonState() { return _DatabaseOffsetCancellationSettingsButtonState; }
        /// <summary>
        /// Appended entries follow the two defaults, at position 2 and beyond.
        /// </summary>
        public static void AddOffsetCancellationSettingsButtonState(VCNL36828P_SensorOnly_ButtonState_Database buttonstate) { _DatabaseOffsetCancellationSettingsButtonState.Add(buttonstate); }
        /// <summary>
        /// Empties this object in place. No defaults come back until Reset is called.
        /// </summary>
        public static void ClearOffsetCancellationSettingsButtonState() { _DatabaseOffsetCancellationSettingsButtonState.Clear(); }
        /// <summary>
        /// Restores the pair: index 0 "PSOFFSET_DIS" on and index 1 "PSOFFSET_EN" off.
        /// </summary>
        public static void ResetOffsetCancellationSettingsButtonState()
        {
            _DatabaseOffsetCancellationSettingsButtonState.Clear();

            // Same two entries as the field initializer; keep both copies alike.
            _DatabaseOffsetCancellationSettingsButtonState = new ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database>()
            {
                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSOFFSET_DIS", ButtonValue = "true" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSOFFSET_EN", ButtonValue = "false" },
            };
        }

        /// <summary>
        /// With only the two defaults, the valid removal positions are 0 and 1. Removing 0 leaves
        /// "PSOFFSET_EN" at position 0, still carrying Index 1.
        /// </summary>
        public static void RemoveOffsetCancellationSettingsButtonState(int index) { _DatabaseOffsetCancellationSettingsButtonState.RemoveAt(index); }
        public static void InsertOffsetCancellationSettingsButtonState(int index, VCNL36828P_SensorOnly_ButtonState_Database buttonstate) { _DatabaseOffsetCancellationSettingsButtonState.Insert(index, buttonstate); }

        #endregion

        #region LIST<VCNL36828P_SensorOnly_ButtonState_Database> FOR "LIST BUTTON STATE #6: 'SunlightCancellationSetting'
        /// <summary>
        /// Sunlight-cancellation group with two entries by default, returned by reference.
        /// </summary>
        public static ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> GetSunlightCancellationSettingsButtonState() { return _DatabaseSunlightCancellationSettingsButtonState; }
        /// <summary>
        /// Appends without validating either the ButtonValue text or the Index.
        /// </summary>
        public static void AddSunlightCancellationSettingsButtonState(VCNL36828P_SensorOnly_ButtonState_Database buttonstate) { _DatabaseSunlightCancellationSettingsButtonState.Add(buttonstate); }
        public static void ClearSunlightCancellationSettingsButtonState() { _DatabaseSunlightCancellationSettingsButtonState.Clear(); }
        /// <summary>
        /// Restores index 0 "PSSC_DIS" on and index 1 "PSSC_EN" off, matching the startup list.
        /// </summary>
        public static void ResetSunlightCancellationSettingsButtonState()
        {
            _DatabaseSunlightCancellationSettingsButtonState.Clear();

            // Replacement list; it must match the _DatabaseSunlightCancellationSettingsButtonState
            // initializer.
            _DatabaseSunlightCancellationSettingsButtonState = new ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database>()
            {
                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSSC_DIS", ButtonValue = "true" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSSC_EN", ButtonValue = "false" },
            };
        }

        public static void RemoveSunlightCancellationSettingsButtonState(int index) { _DatabaseSunlightCancellationSettingsButtonState.RemoveAt(index); }
        /// <summary>
        /// Insert positions run from 0 to Count inclusive.
        /// </summary>
        public static void InsertSunlightCancellationSettingsButtonState(int index, VCNL36828P_SensorOnly_ButtonState_Database buttonstate) { _DatabaseSunlightCancellationSettingsButtonState.Insert(index, buttonstate); }

        #endregion

        #region LIST<VCNL36828P_SensorOnly_ButtonState_Database> FOR "LIST BUTTON STATE #7": 'InterruptSetting'
        /// <summary>
        /// Interrupt group with eleven entries by default.
        /// </summary>
        public static ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> GetInterruptSettingsButtonState() { return _DatabaseInterruptSettingsButtonState; }
        public static void AddInterruptSettingsButtonState(VCNL36828P_SensorOnly_ButtonState_Database buttonstate) { _DatabaseInterruptSettingsButtonState.Add(buttonstate); }
        public static void ClearInterruptSettingsButtonState() { _DatabaseInterruptSettingsButtonState.Clear(); }
        /// <summary>
        /// The defaults fall into four runs by position: 0–2, 3–6, 7–8 and 9–10. Each run starts
        /// with its first entry "true" and the rest "false", so four of the eleven defaults are on:
        /// indices 0, 3, 7 and 9.
        /// </summary>
        public static void ResetInterruptSettingsButtonState()
        {
            // Clears the outgoing object, so its observers no longer show the old interrupt
            // states.
            _DatabaseInterruptSettingsButtonState.Clear();

            // Rebuilds the eleven defaults, including the longer names at indices 7–10, exactly as
            // in the field initializer.
            _DatabaseInterruptSettingsButtonState = new ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database>()
            {
                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSINT_Dis", ButtonValue = "true" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSINT_Logic", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSINT_HighLow", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSPERS_1", ButtonValue = "true" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSPERS_2", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSPERS_3", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSPERS_4", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "Set_VCNL36828P_PSSMARTPERS_Dis", ButtonValue = "true" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "Set_VCNL36828P_PSSMARTPERS_En", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "Set_VCNL36828P_PSSPINT_Dis", ButtonValue = "true" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 10, ButtonName = "Set_VCNL36828P_PSSPINT_En", ButtonValue = "false" },
            };
        }

        /// <summary>
        /// Removing position 7 from the defaults shifts entries 8–10 to positions 7–9, with their
        /// Index values unchanged.
        /// </summary>
        public static void RemoveInterruptSettingsButtonState(int index) { _DatabaseInterruptSettingsButtonState.RemoveAt(index); }
        public static void InsertInterruptSettingsButtonState(int index, VCNL36828P_SensorOnly_ButtonState_Database buttonState) { _DatabaseInterruptSettingsButtonState.Insert(index, buttonState); }

        #endregion

        #region LIST<VCNL36828P_SensorOnly_ButtonState_Database> FOR "LIST BUTTON STATE #8: 'ResetSetting'
        /// <summary>
        /// Reset group with two entries by default.
        /// </summary>
        public static ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> GetResetSettingsButtonState() { return _DatabaseResetSettingsButtonState; }
        public static void AddResetSettingsButtonState(VCNL36828P_SensorOnly_ButtonState_Database buttonstate) { _DatabaseResetSettingsButtonState.Add(buttonstate); }
        public static void ClearResetSettingsButtonState() { _DatabaseResetSettingsButtonState.Clear(); }
        /// <summary>
        /// Unlike the other groups, both defaults start "false": index 0 "Reset_ViewModel" and
        /// index 1 "Reset_View". The method name repeats "Reset" because this group's own name is
        /// ResetSettings.
        /// </summary>
        public static void ResetResetSettingsButtonState()
        {
            _DatabaseResetSettingsButtonState.Clear();

            // New two-entry list matching the field initializer.
            _DatabaseResetSettingsButtonState = new ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database>()
            {
                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Reset_ViewModel", ButtonValue = "false" },

                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Reset_View", ButtonValue = "false" },
            };
        }

        /// <summary>
        /// Removes by position; with the two defaults only 0 and 1 are valid.
        /// </summary>
        public static void RemoveResetSettingsButtonState(int index) { _DatabaseResetSettingsButtonState.RemoveAt(index); }
        public static void InsertResetSettingsButtonState(int index, VCNL36828P_SensorOnly_ButtonState_Database buttonState) { _DatabaseResetSettingsButtonState.Insert(index, buttonState); }
        #endregion

        #region LIST<VCNL36828P_SensorOnly_ButtonState_Database> FOR "LIST BUTTON STATE #9: ProximityGraphButton(0x51)
        /// <summary>
        /// Proximity-graph group with a single entry by default. It is stored in
        /// _DatabaseProximityButtonState, a field name that differs from the method names.
        /// </summary>
        public static ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> GetProximityGraphButtonState() { return _DatabaseProximityButtonState; }
        public static void AddProximityGraphButtonState(VCNL36828P_SensorOnly_ButtonState_Database buttonstate) { _DatabaseProximityButtonState.Add(buttonstate); }
        /// <summary>
        /// Leaves the list empty, so position 0 no longer exists until something is added or Reset
        /// runs.
        /// </summary>
        public static void ClearProximityGraphButtonState() { _DatabaseProximityButtonState.Clear(); }
        /// <summary>
        /// Restores the one entry, index 0 "ProximityGraph", which starts "false".
        /// </summary>
        public static void ResetProximityGraphButtonState()
        {
            _DatabaseProximityButtonState.Clear();

            // One-entry list matching the field initializer.
            _DatabaseProximityButtonState = new ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database>()
            {
                new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "false"},
            };
        }

        /// <summary>
        /// Only position 0 is valid on the default list, and removing it empties the list.
        /// </summary>
        public static void RemoveProximityGraphButtonState(int index) { _DatabaseProximityButtonState.RemoveAt(index); }
        /// <summary>
        /// Inserting at 0 puts the new entry ahead of "ProximityGraph", which moves to position 1
        /// with its Index still 0.
        /// </summary>
        public static void InsertProximityGraphButtonState(int index, VCNL36828P_SensorOnly_ButtonState_Database buttonState) { _DatabaseProximityButtonState.Insert(index, buttonState); }

        #endregion



        #region Global Variables/ Database Mechanism
        // LIST<VCNL36828P_SensorOnly_ButtonState_Database> FOR "LIST BUTTON STATE #1": 'InitializationProcedure'
        public static ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> _DatabaseBasicInitializationButtonState = new ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database>()
        {
            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "AutoMode", ButtonValue = "true" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "AF-Single", ButtonValue = "false" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "AF-Cont", ButtonValue = "false"},
        };



        // LIST<VCNL36828P_SensorOnly_ButtonState_Database> FOR "LIST BUTTON STATE #2":'EmitterSetting'
        public static ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> _DatabaseEmitterSettingsButtonState = new ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database>()
        {
            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSITB_25us", ButtonValue = "true"},

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSITB_50us", ButtonValue = "false" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSIT_1T", ButtonValue = "true"},

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSIT_2T", ButtonValue = "false" },
            
            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSITB_4T", ButtonValue = "false" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSIT_8T", ButtonValue = "false" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSCURRENT_7mA", ButtonValue = "true" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSCURRENT_9mA", ButtonValue = "false" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "PSCURRENT_11mA", ButtonValue = "false" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "PSCURRENT_12mA", ButtonValue = "false" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 10, ButtonName = "PSCURRENT_15mA", ButtonValue = "false" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 11, ButtonName = "PSCURRENT_17mA", ButtonValue = "false" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 12, ButtonName = "PSCURRENT_19mA", ButtonValue = "false" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 13, ButtonName = "PSCURRENT_20mA", ButtonValue = "false"},

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 14, ButtonName = "PS_MPS_1Pulse", ButtonValue = "true"},

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 15, ButtonName = "PS_MPS_2Pulses", ButtonValue = "false" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 16, ButtonName = "PS_MPS_4Pulses", ButtonValue = "false"},

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 17, ButtonName = "PS_MPS_8Pulses", ButtonValue = "false" }
        };



        // LIST<VCNL36828P_SensorOnly_ButtonState_Database> FOR "LIST BUTTON STATE #3": 'DetectorSetting'
        public static ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> _DatabaseDetectorSettingsButtonState = new ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database>()
        {
            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSHD_12Bit", ButtonValue = "true"},

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSHD_16Bit", ButtonValue = "false" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSGAIN_x1Gain", ButtonValue = "true"},

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSGAIN_x2Gain", ButtonValue = "false" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSSENS_Normal", ButtonValue = "true"},

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSSENS_High", ButtonValue = "false" },
        };



        // LIST<VCNL36828P_SensorOnly_ButtonState_Database> FOR "LIST BUTTON STATE #4: 'MeasurementRateSetting'
        public static ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> _DatabaseMeasurementRateSettingsButtonState = new ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database>()
        {
            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSPERIOD_50ms", ButtonValue = "true"},

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSPERIOD_100ms", ButtonValue = "false"},

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSPERIOD_200ms", ButtonValue = "false"},

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSPERIOD_400ms", ButtonValue = "false"},

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSSPERIOD_Dis", ButtonValue = "true"},

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSSPERIOD_6_25ms", ButtonValue = "false"},

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSSPERIOD_12_5ms", ButtonValue = "false"},

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "PSSPERIOD_25ms", ButtonValue = "false"},
        };



        //LIST<VCNL36828P_SensorOnly_ButtonState_Database> FOR "LIST BUTTON STATE #5": 'OffsetCancellationSetting'
        public static ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> _DatabaseOffsetCancellationSettingsButtonState = new ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database>()
        {
            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSOFFSET_DIS", ButtonValue = "true"},

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSOFFSET_EN", ButtonValue = "false"},
        };



        // LIST<VCNL36828P_SensorOnly_ButtonState_Database> FOR "LIST BUTTON STATE #6: 'SunlightCancellationSetting'
        public static ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> _DatabaseSunlightCancellationSettingsButtonState = new ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database>()
        {
            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSSC_DIS", ButtonValue = "true"},

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSSC_EN", ButtonValue = "false"},
        };



        // LIST<VCNL36828P_SensorOnly_ButtonState_Database> FOR "LIST BUTTON STATE #7": 'InterruptSetting'
        public static ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> _DatabaseInterruptSettingsButtonState = new ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database>()
        {
            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "PSINT_Dis", ButtonValue = "true" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "PSINT_Logic", ButtonValue = "false" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 2, ButtonName = "PSINT_HighLow", ButtonValue = "false" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 3, ButtonName = "PSPERS_1", ButtonValue = "true" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 4, ButtonName = "PSPERS_2", ButtonValue = "false" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 5, ButtonName = "PSPERS_3", ButtonValue = "false" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 6, ButtonName = "PSPERS_4", ButtonValue = "false" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 7, ButtonName = "Set_VCNL36828P_PSSMARTPERS_Dis", ButtonValue = "true" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 8, ButtonName = "Set_VCNL36828P_PSSMARTPERS_En", ButtonValue = "false" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 9, ButtonName = "Set_VCNL36828P_PSSPINT_Dis", ButtonValue = "true" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 10, ButtonName = "Set_VCNL36828P_PSSPINT_En", ButtonValue = "false" },
        };


        
        // LIST<VCNL36828P_SensorOnly_ButtonState_Database> FOR "LIST BUTTON STATE #8: 'ResetSetting'
        public static ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> _DatabaseResetSettingsButtonState = new ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database>()
        {
            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "Reset_ViewModel", ButtonValue = "false" },

            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 1, ButtonName = "Reset_View", ButtonValue = "false" },
        };



        // LIST<VCNL36828P_SensorOnly_ButtonState_Database> FOR "LIST BUTTON STATE #9: 'ProximityGraphButton(0x51)
        public static ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database> _DatabaseProximityButtonState = new ObservableCollection<VCNL36828P_SensorOnly_ButtonState_Database>()
        {
            new VCNL36828P_SensorOnly_ButtonState_Database() { Index = 0, ButtonName = "ProximityGraph", ButtonValue = "false"},
        };

        #endregion
    }
}
