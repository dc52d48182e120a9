/*
 * Keeps an ordered list of slide records from a JSON description, plus a current index that moves
 * one step at a time. If the description is missing or fails to load, a list is built from the
 * files in a folder next to it and written to a sibling file. If that folder is absent too, the
 * show is left empty. Next and Prev raise OnCurrentSlideChanged only when the index actually
 * moves. Callers read slides through copies returned by GetSlideData.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Daltalia.QuavaRel.Client
{
	/// <summary>
	/// Показ заранее подготовленных изображений
	/// </summary>
	public class PresentationImpl
	{
		public class Record
		{
			// Путь к файлу
			public string imageFileName;
			public string audioFileName;
			public string subtitlesFileName;

			// Время показа изображения
			public float time;
		}

		public class SlideShowData
		{
			public List<Record> slides = new List<Record>();
		}

		#region Public members

		public int SlideIndex
		{
			get { return slideIndex; }
		}

		public int SlidesCount
		{
			get { return slideShowData.slides.Count; }
		}

		/// <summary>
		/// An out-of-range index returns null instead of throwing. The returned copy can be changed
		/// without touching the stored slide.
		/// </summary>
		public Record GetSlideData(int index)
		{
			if (index < 0 || index >= slideShowData.slides.Count)
				return null;

			Record slide = slideShowData.slides[index];
			var subRecord = new Record()
			{
				imageFileName = slide.imageFileName,
				audioFileName = slide.audioFileName,
				subtitlesFileName = slide.subtitlesFileName,
				time = slide.time
			};
			return subRecord;
		}

		public void LoadFromFile(string fileName)
		{
			// Resets to the first slide even for an empty show; there SlidesCount is 0 and both
			// Next and Prev return false.
			slideShowData = LoadFromFileImpl(fileName) ?? (SlideShowData)Activator.CreateInstance(typeof(SlideShowData));
			slideIndex = 0;
		}
		
		/// <summary>
		/// Build slide show from the image folder named after the file
		/// </summary>
		/// <param name="fileName">Slide show description file</param>
		private SlideShowData Build(string fileName)
		{
			SlideShowData block = new SlideShowData();
			// The folder is the description's path without its extension, for example shows/a.json
			// gives the folder shows/a.
			string src = System.IO.Path.Combine(Daltalia.IO.Path.GetDirectoryName(fileName), Daltalia.IO.Path.GetFileNameWithoutExtension(fileName));
			if (!Daltalia.IO.Directory.Exists(src))
			{
				Debug.LogError(string.Format("folder not found [{0}]", src));
				return null;
			}
			foreach (string file in Daltalia.IO.Directory.GetFiles(src))
			{
				// Every file in the folder becomes a slide with time 5, in the order GetFiles
				// returns them, with no filtering by extension.
				block.slides.Add(new Record() 
				{
					imageFileName = file,
					time = 5
				});
			}
			string jsonString = Json.Serialize(block, true);
			// The list is written to fileName plus .new, so fileName itself still does not exist
			// and the folder is scanned again on the next load.
			Daltalia.IO.File.WriteAllText(fileName+".new", jsonString);
			return block;
		}

		private SlideShowData LoadFromFileImpl(string fileName)
		{
			try
			{
				if (!Daltalia.IO.File.Exists(fileName))
					return Build(fileName);

				string jsonString = Daltalia.IO.File.ReadAllText(fileName);

				SlideShowData loadedData = (SlideShowData)Json.Deserialize(jsonString, typeof(SlideShowData));
				return loadedData;
			}
			catch (Exception ex)
			{
				Debug.LogError(string.Format("Fail to load '{0}' data - {1}: {2}", typeof(SlideShowData).Name, ex.GetType().Name, ex.Message));
				return Build(fileName);
			}
		}

		public bool Paused
		{
			get { return paused; }
			set { paused = value; }
		}

		public Action OnCurrentSlideChanged;

		void NotifyCurrentSlideChanged()
		{
			if (OnCurrentSlideChanged != null)
				OnCurrentSlideChanged();
		}

		/// <summary>
		/// Next image
		/// </summary>
		public bool Next()
		{
			// With 3 slides and index 2, 2 + 1 < 3 fails, so the index stays at 2 and false is
			// returned; there is no wrap-around.
			if (slideIndex + 1 < slideShowData.slides.Count)
			{ 
				++slideIndex;
				NotifyCurrentSlideChanged();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Previous image
		/// </summary>
		public bool Prev()
		{
			// At index 0 nothing changes and no notification is raised.
			if (slideIndex > 0)
			{
				--slideIndex;
				NotifyCurrentSlideChanged();
				return true;
			}
			return false;
		}

		public void Stop()
		{
		}

		#endregion
		#region Implementation detail

		private int slideIndex = 0;
		private bool paused = false;
		private SlideShowData slideShowData = new SlideShowData();
		#endregion
	}

}
