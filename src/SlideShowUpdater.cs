/*
 * Presents the slide show on this object's Image and AudioSource, driven by slide show events
 * relayed through the injected ClientFSM. Event handlers only store pending image and audio
 * requests; Unity's Update then applies them, polls the audio download, starts playback and
 * refreshes an optional debug text, so the last request made before a frame is the one applied.
 * Blocks whose blockTag does not contain this client's name are hidden unless showAllSlides is
 * set. With an attached controller that is not under external time control, a slide's audio length
 * sets its duration, and the end of playback calls Next.
 */
using UnityEngine;
using UnityEngine.UI;
using Daltalia.QuavaRel;
using Daltalia.DependencyInjection;
using File = Daltalia.IO.File;
using Daltalia.ApplicationStates;
using System.IO;
using Daltalia.UI;
using Path = Daltalia.IO.Path;
using Debug = UnityEngine.Debug;

public class SlideShowUpdater : MonoBehaviourInject
{
    private Image image;
    private Texture2D currentTexture;
    private AudioSource audioSource;
    /// <summary>
    /// Set when a downloaded clip starts and cleared when audio is replaced or playback ends;
    /// Update treats the source going quiet while this is set as the end of the slide.
    /// </summary>
    private bool isPlaying;
    private WWW wwwAudio;
    /// <summary>
    /// Clip taken from the finished download; it belongs to this component and is destroyed when
    /// the audio is replaced.
    /// </summary>
    private AudioClip wwwAudioClip;

    public bool showAllSlides = false;
    
    [Inject]
    private readonly ClientFSM applicationFSM;

    [Inject]
    private readonly uGUIWrappers wrappers;

    public GameObject pausedMark;

    public GameObject errorMark;

    public UnityEngine.UI.Text slidesDebugInfo;

    private bool paused;

    private SlideShowController.BlockData currentBlock;
    private SlideShowController.BlockEntry currentBlockEntry;
    /// <summary>
    /// Slide whose duration is taken from the playing clip; it stays null for block-level audio, so
    /// block audio never changes slide times.
    /// </summary>
    private SlideShowController.BlockEntry currentSoundBlockEntry;
    /// <summary>
    /// Decided per block from its blockTag; while false, the block's slides get no image and their
    /// audio is stopped.
    /// </summary>
    private bool isSlideShowAllowed = true;

    private string imageFileName = string.Empty;
    private string audioPathName;

    /// <summary>
    /// The pending flags and values are written by UpdateImage and UpdateAudio and consumed once,
    /// in Update.
    /// </summary>
    private bool pendingUpdateImage;
    private bool pendingUpdateAudio;
    private string pendingImage = string.Empty;
    private string pendingAudio = string.Empty;
    private SlideShowController.BlockEntry pendingSoundBlockEntry;

    private SlideShowController activeSlideShowController;

    //------------------------------------------------------------------------

    private void OnPausedChanged(bool isPaused)
    {
        if (this.pausedMark != null)
        {
            this.pausedMark.SetActive(isPaused);
        }

        this.paused = isPaused;

        // The source is paused or resumed only while a clip is actually playing and the controller
        // keeps its own time; under external time control the audio keeps playing.
        if (this.isPlaying && this.activeSlideShowController.ExternalTimeControl == false)
        {
            if (this.audioSource.clip != null)
            {
                if (isPaused)
                {
                    this.audioSource.Pause();
                }
                else
                {
                    this.audioSource.Play();
                }
            }
        }
    }
    
    /// <summary>
    /// Resets the filter, forgets the block and the audio name, and copies the pause state from the
    /// attached controller, or false when none is attached.
    /// </summary>
    private void OnSlideShowStart()
    {
        this.isSlideShowAllowed = true;
        this.currentBlock = null;
        this.audioPathName = null;

        if (this.activeSlideShowController != null)
        {
            this.paused = this.activeSlideShowController.Paused;
        }
        else
        {
            this.paused = false;
        }

        if (this.pausedMark != null)
        {
            this.pausedMark.SetActive(this.paused);
        }
    }

    private void OnSlideShowStop()
    {
    }

    private void OnCurrentSlideBlockChanged(SlideShowController.BlockData block)
    {
        this.currentBlock = block;
        this.RequestUpdateDebugInformation();

        if (block != null)
        {
            // The tag check is a substring test on the whole tag, so with the tag "ROOM1,ROOM2"
            // both the client name "ROOM1" and the client name "ROOM2" pass.
            this.isSlideShowAllowed = this.showAllSlides || string.IsNullOrEmpty(block.blockTag)
                || block.blockTag.Contains(this.applicationFSM.ClientName);
        }
      	else
        {
            this.isSlideShowAllowed = false;
        }
  
        if (this.currentBlock != null)
        {
            // A block without audio passes an empty string, which UpdateAudioImpl treats as
            // keeping the current audio; a null block passes null, which stops playback.
            this.UpdateAudio(this.currentBlock.audioFileName != null ? this.currentBlock.audioFileName : string.Empty);
        }
        else
        {
            this.UpdateAudio(null);
        }
    }

    private void OnCurrentSlideEntryChanged(SlideShowController.BlockEntry blockEntry)
    {
        this.currentBlockEntry = blockEntry;
        this.RequestUpdateDebugInformation();

        // The Image is fetched lazily because OnDisable clears it; without an Image this object
        // shows nothing and also makes no audio request for the slide.
        if (this.image == null)
        {
            this.image = base.GetComponent<Image>();

            if (this.image == null)
            {
                return;
            }
        }

        // A blocked block, a missing slide or a slide without an image name clears the picture and
        // also stops any audio.
        if (this.isSlideShowAllowed == false || this.currentBlockEntry == null || string.IsNullOrEmpty(this.currentBlockEntry.imageFileName))
        {
            this.UpdateImage(null);
            this.UpdateAudio(null);
            return;
        }

        // обновить только если аудиофайл явно присутствует в слайде. 
        // это значит если аудио файла не будет - аудио дорожка будет проигрываться дальше фоном
        if (this.currentBlockEntry != null)
        {
            this.UpdateAudio(this.currentBlockEntry.audioFileName != null ? this.currentBlockEntry.audioFileName : string.Empty, this.currentBlockEntry);
        }
        else
        {
            this.UpdateAudio(null);
        }

        // On an inactive object the audio request is kept but the image request is skipped, so the
        // picture changes only at the next slide change while active.
        if (base.gameObject.activeInHierarchy == false)
        {
            return;
        }

        this.UpdateImage(currentBlockEntry.imageFileName);
    }

    /// <summary>
    /// Repeated names are ignored, and an empty name shows black with no sprite. Names containing
    /// "$" are read through Daltalia.IO.File into a single reused texture, while any other name
    /// only logs a warning and leaves the previous sprite. If decoding fails, a sprite is still
    /// built from currentTexture and errorMark shows the file name.
    /// </summary>
    private void UpdateImageImpl(string fileName)
    {
        if (this.imageFileName == fileName)
        {
            return;
        }

        this.imageFileName = fileName;
        this.RequestUpdateDebugInformation();

        if (string.IsNullOrEmpty(fileName))
        {
            this.image.sprite = null;
            this.image.color = Color.black;
            return;
        }

		image.color = Color.white;

		if (fileName.Contains("$"))
        {
            bool loaded = false;

            if (!this.currentTexture)
            {
                this.currentTexture = new Texture2D(1, 1);
            }

            byte[] contentBytes = File.ReadAllBytes(fileName);

            if (this.currentTexture.LoadImage(contentBytes) == false)
            {
                Debug.LogError(string.Format("can't load image from file [{0}]", fileName));
            }
            else
            {
                loaded = true;
            }

			image.sprite = Sprite.Create(this.currentTexture, new Rect(0f, 0f, (float)this.currentTexture.width, (float)this.currentTexture.height), new Vector2(0.5f, 0.5f));

            if (this.errorMark != null)
            {
                this.errorMark.SetActive(loaded == false);

                if (loaded == false)
                {
                    var mark = this.errorMark.GetComponentInChildren<UnityEngine.UI.Text>();

                    if (mark != null)
                    {
                        mark.text = string.Format("Failed to load image [{0}]", fileName);
                    }
                }
            }
        }
        else
        {
            Debug.LogWarning(string.Format("not impl. file :{0}", fileName));
        }
    }

    /// <summary>
    /// Does nothing without an AudioSource. An empty string only records the name and leaves the
    /// current playback running. Any other value disposes the previous download, destroys the
    /// previous clip and stops the source; null ends there in silence, and a path starts a new WWW
    /// download, which Update polls.
    /// </summary>
    private void UpdateAudioImpl(string pathName, SlideShowController.BlockEntry blockEntry = null)
    {
        if (this.audioSource == null)
        {
            return;
        }

        // The name is recorded before the empty check, so the debug text shows an empty name while
        // the earlier audio may still be playing.
        this.audioPathName = pathName;
        this.RequestUpdateDebugInformation();

        if (pathName != null && pathName == string.Empty)
        {
            return;
        }

        if (this.wwwAudio != null)
        {
            this.wwwAudio.Dispose();
            this.wwwAudio = null;
        }

        if (this.wwwAudioClip != null)
        {
			Destroy(this.wwwAudioClip);
            this.wwwAudioClip = null;
        }

        this.audioSource.clip = null;
        this.audioSource.Stop();

        this.isPlaying = false;

        this.currentSoundBlockEntry = null;

        if (pathName == null)
        {
            return;
        }

        if (pathName.Contains("$"))
        {
            pathName = "file:///" + Path.ConvertPath(pathName);
        }

		this.wwwAudio = new WWW(pathName);
        
        this.currentSoundBlockEntry = blockEntry;
    }

    /// <summary>
    /// Only stores the request; several calls before the next Update keep just the last one.
    /// </summary>
    private void UpdateAudio(string pathName, SlideShowController.BlockEntry blockEntry = null)
    {
        this.pendingUpdateAudio = true;
        this.pendingAudio = pathName;
        this.pendingSoundBlockEntry = blockEntry;
    }

    private void UpdateImage(string fileName)
    {
        this.pendingUpdateImage = true;
        this.pendingImage = fileName;
    }

    //------------------------------------------------------------------------

    private void OnEnable()
    {
        // Components are fetched again on every enable because OnDisable sets them to null.
        this.audioSource = base.GetComponent<AudioSource>();
        this.image = base.GetComponent<Image>();
        this.applicationFSM.SlideShowCurrentEntryChanged += this.OnCurrentSlideEntryChanged;
        this.applicationFSM.SlideShowCurrentBlockChanged += this.OnCurrentSlideBlockChanged;
        this.applicationFSM.SlideShowPauseChanged += this.OnPausedChanged;
        this.applicationFSM.SlideShowOnStart += this.OnSlideShowStart;
        this.applicationFSM.SlideShowOnStop += this.OnSlideShowStop;
        this.applicationFSM.AttachSlideshowController += this.OnAttachSlideshowController;
        this.applicationFSM.DeattachSlideshowController += this.OnDeattachSlideshowController;

        this.isPlaying = false;
    }

    private void OnDisable()
    {
        this.image = null;
        this.audioSource = null;

        this.applicationFSM.AttachSlideshowController -= this.OnAttachSlideshowController;
        this.applicationFSM.DeattachSlideshowController -= this.OnDeattachSlideshowController;
        this.applicationFSM.SlideShowCurrentEntryChanged -= this.OnCurrentSlideEntryChanged;
        this.applicationFSM.SlideShowCurrentBlockChanged -= this.OnCurrentSlideBlockChanged;
        this.applicationFSM.SlideShowPauseChanged -= this.OnPausedChanged;
        this.applicationFSM.SlideShowOnStart -= this.OnSlideShowStart;
        this.applicationFSM.SlideShowOnStop -= this.OnSlideShowStop;

        this.isPlaying = false;
    }

    private void OnAttachSlideshowController(SlideShowController slideShowController)
    {
        // A second attach without a detach is logged but still replaces the controller.
        if (this.activeSlideShowController != null)
        {
            Debug.LogWarning("Wrong state. Should have no active slide show controller");
        }

        this.activeSlideShowController = slideShowController;
    }

    private void OnDeattachSlideshowController(SlideShowController slideShowController)
    {
        if (this.activeSlideShowController == null)
        {
            Debug.LogWarning("Wrong state. Must have active slide show controller");
        }

        this.activeSlideShowController = null;
    }

    //------------------------------------------------------------
    private bool shouldUpdateDebugInformation;

    /// <summary>
    /// Many requests within one frame lead to a single rebuild of the text in Update.
    /// </summary>
    private void RequestUpdateDebugInformation()
    {
        this.shouldUpdateDebugInformation = true;
    }

    private void UpdateDebugInformation()
    {
        if (this.slidesDebugInfo == null)
        {
            return;
        }

        // Nothing is built while the text is missing, disabled or inactive.
        if (this.slidesDebugInfo.enabled == false || this.slidesDebugInfo.gameObject.activeInHierarchy == false)
        {
            return;
        }

        string str = string.Empty;

        if (this.isSlideShowAllowed == false)
        {
            if (this.currentBlock != null)
            {
                str += string.Format("Slide show blocked by filter [{0}]\r\n", this.currentBlock.blockTag);
            }
            else
            {
                str += "Slide show blocked by filter\r\n";
            }
        }

        if (this.activeSlideShowController == null)
        {
            str += "No slide show controller\r\n";
        }
        else if (this.activeSlideShowController.IsHasData)
        {
            // The first number is the zero-based block index and the second the block count, so
            // "Slide groups 0/3" means the first of three blocks.
            str += string.Format("Slide groups {0}/{1}\r\n", this.activeSlideShowController.BlockIndex, this.activeSlideShowController.BlocksCount);

            if (this.activeSlideShowController.CurrentBlock != null)
            {
                str += string.Format("Slides {0}/{1}\r\n", this.activeSlideShowController.BlockEntryIndex, this.activeSlideShowController.BlockEntrysCount);
            }
        }
        else
        {
            str += "Has no data\r\n";
        }

        if (string.IsNullOrEmpty(this.audioPathName) == false)
        {
            str += string.Format("Audio \"{0}\"", this.audioPathName);
        }
        else
        {
            str += "Has no Audio\r\n";
        }

        if (string.IsNullOrEmpty(this.imageFileName) == false)
        {
            str += string.Format("Image \"{0}\"", this.imageFileName);
        }
        else
        {
            str += "Has no Image\r\n";
        }

        this.slidesDebugInfo.text = str;
    }

    /// <summary>
    /// Pending image and audio requests are applied first, so a download started this frame is
    /// polled in the same call.
    /// </summary>
    private void Update()
    {
        if (this.pendingUpdateImage)
        {
            this.UpdateImageImpl(this.pendingImage);
            this.pendingUpdateImage = false;
        }

        if (this.pendingUpdateAudio)
        {
            this.UpdateAudioImpl(this.pendingAudio, this.pendingSoundBlockEntry);
            this.pendingUpdateAudio = false;
        }

        if (this.shouldUpdateDebugInformation)
        {
            this.UpdateDebugInformation();
            this.shouldUpdateDebugInformation = false;
        }

        if (this.wwwAudio != null)
        {
            // An error is logged and null audio is queued, which on the next frame disposes the
            // download and stops the source.
            if (this.wwwAudio.error != null && this.wwwAudio.error != string.Empty)
            {
                Debug.LogError(string.Format("can't play [{0}], error {1}", this.audioPathName, this.wwwAudio.error));
                this.UpdateAudio(null);
                return;
            }

            if (this.wwwAudio.isDone == false)
            {
                return;
            }

            this.audioSource.Stop();
            this.isPlaying = false;
            // The arguments ask Unity's WWW for a 2D clip that can stream.
            this.wwwAudioClip = this.wwwAudio.GetAudioClip(false, true);

            if (this.wwwAudioClip == null)
            {
                Debug.LogError(string.Format("can't play [{0}]. no audio", this.audioPathName));
                this.UpdateAudio(null);
                return;
            }

            // Once the clip exists the download object is no longer needed; the clip stays in
            // wwwAudioClip.
            this.wwwAudio.Dispose();
            this.wwwAudio = null;
        }

		// The source's clip is null only after UpdateAudioImpl cleared it, so each downloaded clip
		// is assigned and started once.
		if (this.wwwAudioClip != null && this.audioSource.clip == null && wwwAudioClip.isReadyToPlay)
        {
            this.audioSource.clip = this.wwwAudioClip;
            this.audioSource.Play();
            this.isPlaying = true;

            if (this.activeSlideShowController != null && this.activeSlideShowController.ExternalTimeControl == false
                && this.currentSoundBlockEntry != null)
            {
                // Example: a 12.5 second clip sets the slide time to 13.5 and restarts the
                // controller's clock, so the timer fires a second after the audio ends if the
                // check below has not already advanced the slide.
                this.currentSoundBlockEntry.time = this.audioSource.clip.length + 1.0f;
                this.activeSlideShowController.ResetTimePases();
            }
        }
      
        // The source going quiet on its own while isPlaying is set means the clip ended; the
        // Paused check keeps a paused source from counting, and clearing isPlaying makes this fire
        // once.
        if (this.activeSlideShowController != null && this.activeSlideShowController.Paused == false && 
			this.activeSlideShowController.ExternalTimeControl == false &&
            this.wwwAudioClip != null && this.audioSource.clip != null
            && this.isPlaying  && this.audioSource.isPlaying == false)
        {
            this.activeSlideShowController.Next();
            this.isPlaying = false;
        }
    }
}
