using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

using log4net;
using System.Reflection;

namespace L4NDashXmlTextFileProvider {
  /// <summary>
  /// Watch files in the file system using FileSystemWatcher objects
  /// </summary>
  public class FileWatcher {

    #region Fields

    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    private XmlTextFileProvider mProvider;
    private bool isActive;
    private List<FileSystemWatcher> mFileWatchers;

    #endregion

    public FileWatcher(XmlTextFileProvider provider) {
      mProvider = provider;
      mFileWatchers = new List<FileSystemWatcher>();

      FileSystemWatcher watch;
      string pathname, filter;
      foreach (FileCache file in mProvider.mCacheEnt.Files) {
        log.Debug("Creatin new file system watchers for: " + file.FileName);
        pathname = Path.GetDirectoryName(file.FileName);
        filter = Path.GetFileName(file.FileName);
        if (file.IsFolder) {
          watch = new FileSystemWatcher(pathname);
          watch.Filter = filter;
          watch.NotifyFilter = NotifyFilters.FileName | NotifyFilters.LastWrite | NotifyFilters.LastAccess | NotifyFilters.CreationTime;
          watch.Created += new FileSystemEventHandler(fs_FolderChange);
          watch.Deleted += new FileSystemEventHandler(fs_FolderChange);
          watch.Renamed += new RenamedEventHandler(fs_FolderChange);
          watch.Changed += new FileSystemEventHandler(fs_FolderChange);
          watch.EnableRaisingEvents = true;
        } else {
          watch = new FileSystemWatcher(pathname, filter);
          watch.NotifyFilter = NotifyFilters.FileName | NotifyFilters.Size;
          watch.EnableRaisingEvents = true;
          watch.Changed += new FileSystemEventHandler(fs_Changed);
          watch.Renamed += new RenamedEventHandler(fs_FolderChangeFile);
          watch.Created += new FileSystemEventHandler(fs_Created);
          watch.Deleted += new FileSystemEventHandler(fs_FolderChangeFile);
        }
        mFileWatchers.Add(watch);

      }
    }

    #region Public Methods

    /// <summary>
    ///  Free resources and stop watching
    /// </summary>
    public void Shutdown() {
      log.Debug("Shutdown filesystem watchers");
      if (mFileWatchers != null) {
        foreach (FileSystemWatcher watch in mFileWatchers) {
          watch.EnableRaisingEvents = false;
          watch.Dispose();
        }
        mFileWatchers.Clear();
        mFileWatchers = null;
      }
    }

    #endregion

    #region Event Handlers

    /// <summary>
    /// Called when the user or system made changes to the container content.
    /// If for example a log file is updated by the loging application the
    /// row count or or oldest row time stamp may change.
    /// Reloading all files since the log file was created or changed
    /// may be a little heavy, but would reflect changes made to the
    /// log file wile the instance is running.
    /// </summary>
    private void ReloadAll() {
      if (isActive) {
        return;
      }
      try {
        isActive = true;
        Thread.Sleep(mProvider.mSleepOnRename);
        XmlLogReader XmlReader = new XmlLogReader(mProvider);

        // Clear cache to refill the dictionary with new times and extensions
        XmlReader.ClearCache();
        XmlReader.UpdateLogCollection();
      } catch (Exception e) {
        log.Error("Error in ReloadAll", e);
      } finally {
        isActive = false;
      }
    }


    // Define the event handlers.
    private void fs_FolderChange(object sender, FileSystemEventArgs e) {
      ReloadAll();
    }

    private void fs_FolderChangeFile(object sender, FileSystemEventArgs e) {
      ReloadAll();
    }

    private void fs_Created(object sender, FileSystemEventArgs e) {
      ReloadAll();
    }

    private void fs_Renamed(object sender, RenamedEventArgs e) {
      ReloadAll();
    }

    private void fs_Changed(object sender, FileSystemEventArgs e) {
      // Its the file I watch after, just clear the cache and read again
      if (isActive) {
        return;
      }
      try {
        isActive = true;
        XmlLogReader XmlReader = new XmlLogReader(mProvider);
        if (e.ChangeType == WatcherChangeTypes.Created ||
            e.ChangeType == WatcherChangeTypes.Deleted ||
            e.ChangeType == WatcherChangeTypes.Renamed) {
          // Clear cache to refill the dictionary with new times and extensions
          XmlReader.ClearCache();
        }
        XmlReader.UpdateLogCollection();
      } catch (Exception ex) {
        log.Error("Error in fs_Change", ex);
      } finally {
        isActive = false;
      }
    }

    #endregion
  }

}
