/*
 * Runs a timed slide show read from a JSON file chosen by excursion name and language, organised
 * as blocks of slides that each carry a display time. Load and language changes go through Reload,
 * which, while the show is started, keeps the same block and slide positions in the new data.
 * Start registers Update with the injected UpdateManager; each frame Update adds Time.deltaTime to
 * the elapsed time and calls Next once the slide's time is exceeded, unless paused or under
 * external time control. Next and Prev step through slides and roll into NextGroup or PrevGroup at
 * block edges. Past the last block the show stops and OnComplited fires, and every real change of
 * block or slide is announced through CurrentBlockChanged and CurrentBlockEntryChanged.
 */
namespace Daltalia.QuavaRel
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using DependencyInjection;
    using Debug = UnityEngine.Debug;
    using File = Daltalia.IO.File;
    using Resources = UnityEngine.Resources;
    using Time = UnityEngine.Time;

    public class SlideShowController
    {
        /// <summary>
        /// Seconds spent on the current slide; Update accumulates it, and Load, Start, Next, Prev
        /// and ResetTimePases set it back to zero.
        /// </summary>
        private float timePases;
        /// <summary>
        /// Begins as an empty set, so IsLoaded reports false and navigation finds no blocks before
        /// any Load; Clear sets it to null.
        /// </summary>
        private SerializedData data = new SerializedData();
        /// <summary>
        /// Raised by the CurrentBlockEntry setter only when the slide reference actually changes;
        /// it receives null when Stop runs or a block has no slides.
        /// </summary>
        public Action<BlockEntry> CurrentBlockEntryChanged;
        public Action<BlockData> CurrentBlockChanged;
        public Action OnComplited;
        public Action OnStart;
        public Action OnStop;
        public Action<bool> OnPauseChanged;
        /// <summary>
        /// Null or empty means nothing has been loaded; the LanguageName setter reloads only when
        /// this is set.
        /// </summary>
        private string excursionName;

        /// <summary>
        /// Start adds Update to this manager and Stop removes it, so the clock only runs between
        /// those calls.
        /// </summary>
        [Inject]
        private readonly UpdateManager updateManager;

        private string languageName = string.Empty;
        private bool started;
        private BlockData currentBlock;
        private BlockEntry currentBlockEntry;

        /// <summary>
        /// When true, Update leaves the clock untouched, so slides change only through Next, Prev,
        /// the group methods or SetBlockIndexAndEntryIndex.
        /// </summary>
        private bool externalTimeControl;
        private bool paused;

        public SlideShowController()
        {
        }

        public string LanguageName
        {
            get { return this.languageName; }
            // Assigning the same name does nothing; a new name reloads only once an excursion name
            // is set, so a language can be chosen before Load without reading any file.
            set
            {
                if (this.languageName == value)
                {
                    return;
                }

                this.languageName = value;

                if (!string.IsNullOrEmpty(this.excursionName))
                {
                    this.Reload();
                }
            }
        }

        public void ResetTimePases()
        {
            this.timePases = 0;
        }

        /// <summary>
        /// The excursion name must be set before Reload, because Reload builds the file path from
        /// it; afterwards the first slide of the first block is selected, or null for an empty
        /// file.
        /// </summary>
        public void Load(string excursionName)
        {
            this.excursionName = excursionName;
            // Clearing the fields directly raises no events and makes a started Reload record
            // index -1, so the assignments below always land on the first block and first slide.
            this.currentBlock = null;
            this.currentBlockEntry = null;

            this.Reload();

            this.CurrentBlock = (this.data.slideBlocks.Count > 0) ? this.data.slideBlocks[0] : null;
            this.CurrentBlockEntry = (this.CurrentBlock != null && this.CurrentBlock.slides.Count > 0) ? this.CurrentBlock.slides[0] : null;

            this.timePases = 0;
        }

        /// <summary>
        /// Drops the data and position without raising any change event; afterwards IsHasData
        /// reports false until the next Load.
        /// </summary>
        public void Clear()
        {
            this.currentBlock = null;
            this.currentBlockEntry = null;
            this.data = null;
            this.timePases = 0;
            this.excursionName = string.Empty;
        }

        public bool IsLoaded
        {
            get { return this.data.slideBlocks.Count > 0; }
        }

        /// <summary>
        /// While started, the current block and slide are remembered as indexes and reapplied to
        /// the new data, so a language switch keeps the position. Example: on block 2, slide 4,
        /// switching language resumes at block 2, slide 4 of the other language's file. When not
        /// started, only the data is replaced and the current fields are left as they were.
        /// </summary>
        private void Reload()
        {
            if (this.started == true)
            {
                int currentBlockIndex = this.CurrentBlock == null ? -1 : this.data.slideBlocks.IndexOf(this.CurrentBlock);
                int currentBlockEntryIndex = this.CurrentBlock == null || this.CurrentBlockEntry == null ? -1 : this.CurrentBlock.slides.IndexOf(this.CurrentBlockEntry);

                this.LoadFromFile(
                    string.Format(
                       "{0}/SyncTarget/Excursions/{1}/{2}/Excursion.json",
                       "($persistent)",
                       this.excursionName,
                       this.LanguageName));

                // Index -1 means nothing was selected before the reload, so null is selected
                // again.
                this.CurrentBlock = currentBlockIndex == -1 ? null : this.data.slideBlocks[currentBlockIndex];
                this.CurrentBlockEntry = this.CurrentBlock == null || currentBlockEntryIndex == -1 ? null : this.CurrentBlock.slides[currentBlockEntryIndex];
            }
            else
            {
                this.LoadFromFile(
                    string.Format(
                       "{0}/SyncTarget/Excursions/{1}/{2}/Excursion.json",
                       "($persistent)",
                       this.excursionName,
                       this.LanguageName));
            }
        }

        /// <summary>
        /// After this call data is never null: a missing file, a read or parse exception, or a null
        /// result is logged with both the raw and the converted path and replaced by an empty
        /// SerializedData.
        /// </summary>
        private void LoadFromFile(string fileName)
        {
            this.data = this.LoadFromFileImpl(fileName);

            if (this.data == null)
            {
                Debug.LogError(string.Format("failed to load excursion [{0}] -> [{1}]",
                    fileName, Daltalia.IO.Path.ConvertPath(fileName)));

                this.data = new SerializedData();
            }
            else
            {
                Debug.Log(string.Format("Loaded file [{1}] for lang [{0}]", this.LanguageName, fileName));
            }
        }

        /// <summary>
        /// Returns null both when the file is missing and when reading or deserializing throws;
        /// exceptions are logged here and not rethrown.
        /// </summary>
        private SerializedData LoadFromFileImpl(string fileName)
        {
            try
            {
                if (File.Exists(fileName) == false)
                {
                    return null;
                }

                string data = File.ReadAllText(fileName);
                SerializedData result = (SerializedData)Json.Deserialize(data, typeof(SerializedData));
                return result;
            }
            catch (Exception ex)
            {
                Debug.LogError(string.Format("Fail to load '{0}' data - {1}: {2}", typeof(SerializedData).Name, ex.GetType().Name, ex.Message));
            }

            return null;
        }

        public BlockData CurrentBlock
        {
            get
            {
                return this.currentBlock;
            }
            private set
            {
                // Reference comparison, so assigning the block that is already current raises no
                // event.
                if (this.currentBlock == value)
                {
                    return;
                }

                this.currentBlock = value;

                if (this.CurrentBlockChanged != null)
                {
                    this.CurrentBlockChanged(this.currentBlock);
                }
            }
        }

        public BlockEntry CurrentBlockEntry
        {
            get
            {
                return this.currentBlockEntry;
            }
            private set
            {
                if (this.currentBlockEntry == value)
                {
                    return;
                }

                this.currentBlockEntry = value;

                if (this.CurrentBlockEntryChanged != null)
                {
                    this.CurrentBlockEntryChanged(this.currentBlockEntry);
                }
            }
        }

        /// <summary>
        /// False only after Clear, because Load, Reload and the constructor always leave a data
        /// object in place.
        /// </summary>
        public bool IsHasData
        {
            get { return this.data != null; }
        }

        /// <summary>
        /// Zero-based position of the current block in the loaded list, or -1 when no block is
        /// selected.
        /// </summary>
        public int BlockIndex
        {
            get
            {
                return (this.CurrentBlock != null) ? this.data.slideBlocks.IndexOf(this.CurrentBlock) : -1;
            }
        }

        public int BlocksCount
        {
            get
            {
                return this.data.slideBlocks.Count;
            }
        }

        public int BlockEntryIndex
        {
            get
            {
                return (this.CurrentBlockEntry != null && this.CurrentBlock != null)
                            ? this.CurrentBlock.slides.IndexOf(this.CurrentBlockEntry) : -1;
            }
        }

        /// <summary>
        /// Zero whenever either the block or the slide is null, even if the current block does
        /// contain slides.
        /// </summary>
        public int BlockEntrysCount
        {
            get
            {
                return (this.CurrentBlockEntry != null && this.CurrentBlock != null)
                            ? this.CurrentBlock.slides.Count : 0;
            }
        }

        /// <summary>
        /// An out-of-range block index selects no block and no slide; an out-of-range slide index
        /// keeps the block but selects no slide. Example: (1, 9) with block 1 holding 3 slides
        /// selects block 1 and no slide. The elapsed time is not reset here.
        /// </summary>
        public void SetBlockIndexAndEntryIndex(int blockIndex, int entryIndex)
        {
            this.CurrentBlock = (blockIndex < 0 || blockIndex >= this.data.slideBlocks.Count)
                ? null : this.data.slideBlocks[blockIndex];

            this.CurrentBlockEntry = (this.CurrentBlock == null || entryIndex < 0 || entryIndex >= this.CurrentBlock.slides.Count)
                ? null : this.CurrentBlock.slides[entryIndex];
        }

        /// <summary>
        /// Repeated calls while started do nothing. The slide field is cleared silently before
        /// OnStart, so CurrentBlockEntryChanged always fires for the first slide;
        /// CurrentBlockChanged fires only if the first block was not already current.
        /// </summary>
        public void Start()
        {
            if (this.started == true)
            {
                return;
            }

            this.started = true;
            this.updateManager.UpdateAdd(this.Update);

            this.timePases = 0;
            this.currentBlockEntry = null;

            if (this.OnStart != null)
            {
                this.OnStart();
            }

            this.CurrentBlock = (this.data.slideBlocks.Count > 0) ? this.data.slideBlocks[0] : null;
            this.CurrentBlockEntry = (this.CurrentBlock != null && this.CurrentBlock.slides.Count > 0) ? this.CurrentBlock.slides[0] : null;
        }

        /// <summary>
        /// Clears the slide, which raises CurrentBlockEntryChanged with null, before raising
        /// OnStop; the current block is kept.
        /// </summary>
        public void Stop()
        {
            if (this.started == false)
            {
                return;
            }

            this.CurrentBlockEntry = null;
            this.updateManager.UpdateRemove(this.Update);
            this.started = false;

            if (this.OnStop != null)
            {
                this.OnStop();
            }
        }

        public bool ExternalTimeControl
        {
            get { return this.externalTimeControl; }
            set { this.externalTimeControl = value; }
        }

        public bool Paused
        {
            get
            {
                return this.paused;
            }
            // OnPauseChanged fires only on a real change; Update reads the field every frame.
            set
            {
                if (this.paused == value)
                {
                    return;
                }

                this.paused = value;

                if (this.OnPauseChanged != null)
                {
                    this.OnPauseChanged(this.paused);
                }
            }
        }

        /// <summary>
        /// Does nothing without both a current block and a current slide. Example: with 3 slides
        /// and the current one at index 2, the incremented index 3 is not below 3, so control
        /// passes to NextGroup.
        /// </summary>
        public void Next()
        {
            if (this.CurrentBlock == null || this.CurrentBlockEntry == null)
            {
                return;
            }

            int currentEntryIndex = this.CurrentBlock.slides.IndexOf(this.CurrentBlockEntry);

            this.timePases = 0;

            if (++currentEntryIndex < this.CurrentBlock.slides.Count)
            {
                this.CurrentBlockEntry = this.CurrentBlock.slides[currentEntryIndex];
            }
            else
            {
                this.NextGroup();
            }
        }

        /// <summary>
        /// At index 0 control passes to PrevGroup, which selects the last slide of the previous
        /// block; on the first slide of the first block only the elapsed time is reset.
        /// </summary>
        public void Prev()
        {
            if (this.CurrentBlock == null || this.CurrentBlockEntry == null)
            {
                return;
            }

            int currentEntryIndex = this.CurrentBlock.slides.IndexOf(this.CurrentBlockEntry);

            this.timePases = 0;

            if (--currentEntryIndex >= 0)
            {
                this.CurrentBlockEntry = this.CurrentBlock.slides[currentEntryIndex];
            }
            else
            {
                this.PrevGroup();
            }
        }

        /// <summary>
        /// Moves to the first slide of the next block; a block with no slides leaves no current
        /// slide, after which Next, Prev and both group methods do nothing until a selection is
        /// made. After the last block, the block is cleared and Stop runs, so OnStop fires before
        /// OnComplited.
        /// </summary>
        public void NextGroup()
        {
            if (this.CurrentBlock == null || this.CurrentBlockEntry == null)
            {
                return;
            }

            int currentBlockIndex = this.data.slideBlocks.IndexOf(this.CurrentBlock);

            if (++currentBlockIndex < this.data.slideBlocks.Count)
            {
                this.CurrentBlock = this.data.slideBlocks[currentBlockIndex];
                this.CurrentBlockEntry = (this.CurrentBlock.slides.Count > 0) ? this.CurrentBlock.slides[0] : null;
            }
            else
            {
                // End of an Excursion
                this.CurrentBlock = null;
                this.Stop();

                if (this.OnComplited != null)
                {
                    this.OnComplited();
                }
            }
        }

        /// <summary>
        /// On the first block nothing changes.
        /// </summary>
        public void PrevGroup()
        {
            if (this.CurrentBlock == null || this.CurrentBlockEntry == null)
            {
                return;
            }

            int currentBlockIndex = this.data.slideBlocks.IndexOf(this.CurrentBlock);

            if (--currentBlockIndex >= 0)
            {
                this.CurrentBlock = this.data.slideBlocks[currentBlockIndex];
                this.CurrentBlockEntry = (this.CurrentBlock.slides.Count > 0) ? this.CurrentBlock.slides[this.CurrentBlock.slides.Count - 1] : null;
            }
        }

        /// <summary>
        /// Pause and external time control both freeze the clock completely, not only the slide
        /// change.
        /// </summary>
        private void Update()
        {
            if (this.paused == true || this.externalTimeControl == true)
            {
                return;
            }

            this.timePases += Time.deltaTime;

            if (this.CurrentBlock == null || this.CurrentBlockEntry == null)
            {
                return;
            }

            // The comparison is strict: for a slide with time 5, Next runs on the first frame on
            // which the accumulated time goes above 5.
            if (this.timePases > this.CurrentBlockEntry.time)
            {
                this.Next();
            }
        }

        /// <summary>
        /// Fields shared by blocks and their slides; SlideShowUpdater plays a block's audio when
        /// the block becomes current and a slide's audio when that slide does.
        /// </summary>
        public class BlockBase
        {
            public string audioFileName;
            public string subtitlesFileName;
            public string triggerName;
        }

        public class BlockEntry : BlockBase
        {
            public string imageFileName;
            /// <summary>
            /// Seconds the slide stays before Update calls Next; SlideShowUpdater overwrites it
            /// with the clip length plus one second once the slide's own audio starts.
            /// </summary>
            public float time;
        }

        public class BlockData : BlockBase
        {
            public string blockTag; // Тэг, по которому раздел начинает проигаываться только на определенных клиентах '<blockTag>ROOM1,ROOM2</blockTag>'
            public List<BlockEntry> slides = new List<BlockEntry>();
        }

        /// <summary>
        /// Root object of the excursion JSON, holding the blocks in playback order.
        /// </summary>
        public class SerializedData
        {
            public List<BlockData> slideBlocks = new List<BlockData>();
        }
    }
}
