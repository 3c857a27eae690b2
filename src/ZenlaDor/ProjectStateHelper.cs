/*
 * Keeps a bounded undo/redo history of full copies of the shared project dataset. Checkpoint first
 * drops snapshots newer than redo_pos and then appends a copy. Undo and Redo move redo_pos, then
 * replace the project's contents by clearing it and merging the stored copy. Reset empties the
 * history, and each of these raises CheckpointChanged.
 */
using System.Data;

using System.Collections;
using Dynamic.CallSites;

namespace ZenlaDor
{
	class ProjectStateHelper
	{
		const int max_undo = 10;

		static readonly log4net.ILog logger = LogHelper.GetLogger(typeof(ProjectStateHelper));

		static public event DoingUndoRedoHandler DoingUndoRedo = null;
		public delegate void DoingUndoRedoHandler();

		static public event CheckpointChangedHandler CheckpointChanged = null;
		public delegate void CheckpointChangedHandler();

		/// <summary>
		/// Index in buffer of the snapshot that matches the current project state.
		/// </summary>
		static int redo_pos = 0;
		static ProjectDataSet project;
		public static bool HasUndo = false;
		public static bool HasRedo = false;

		static ProjectStateHelper()
		{
			// The project instance is captured once, on first use of the class, and Undo and Redo
			// always merge into that instance.
			project = CallSiteHost.Project;
			logger.Debug("ProjectStateHelper loaded");
		}

		static ArrayList buffer = new ArrayList();

		public static void Reset()
		{
			CallSiteHost.SetCurrentRow(null);
			buffer = new ArrayList();
			redo_pos = 0;
			HasUndo = false;
			HasRedo = false;
			CheckpointChanged?.Invoke();
		}

		public static void Checkpoint()
		{
			DataSet current_project_state = project.Copy();

			if(buffer.Count > 0)
				buffer.RemoveRange(redo_pos + 1, buffer.Count - redo_pos - 1);
			if(redo_pos == max_undo)
				buffer.RemoveAt(0);
			buffer.Add(current_project_state);

			redo_pos = buffer.Count - 1;

			if (redo_pos > 0)
				HasUndo = true;
			HasRedo = false;

			CheckpointChanged?.Invoke();
		}

		public static void Undo()
		{
			DoingUndoRedo?.Invoke();
			CallSiteHost.SetCurrentRow(null);
			
			// Callers must check HasUndo first, because at redo_pos 0 this index would become -1.
			var dataset_to_merge = (ProjectDataSet)buffer[--redo_pos];
			project.Clear();
			project.Merge(dataset_to_merge);
			if (redo_pos == 0)
				HasUndo = false;
			HasRedo = true;

			CheckpointChanged?.Invoke();

			logger.Debug("Back to previous checkpoint");
		}

		public static void Redo()
		{
			DoingUndoRedo?.Invoke();
			CallSiteHost.SetCurrentRow(null);

			var dataset_to_merge = (ProjectDataSet)buffer[++redo_pos];
			project.Clear();
			project.Merge(dataset_to_merge);

			if (redo_pos == buffer.Count - 1)
				HasRedo = false;
			HasUndo = true;

			CheckpointChanged?.Invoke();

			logger.Debug("Turn to next checkpoint");
		}

	}
}
