/*
 * Keeps undo and redo history for bitmap edits by layering region snapshots over a base photo.
 * Each history item holds either pixel data or a fill color for a rectangle. The current image is
 * the base with every undo item painted on in order, oldest first. Adding an item clears the redo
 * list, folds the oldest entries into the base once the capacity is reached, and paints the new
 * item. Undo and Redo move entries between the two lists, re-capture the region from the current
 * image, and return the rectangle a caller should repaint. The manager disposes the items it
 * holds, and disposes the base only when it made its own copy.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace MelnoLia.PhotoEditor
{
   internal class PhotoEditorHistoryManager : IDisposable
   {
      /// <summary>
      /// True when the base photo is a clone made here, so Dispose frees it; when false the
      /// caller's bitmap is used directly and stays the caller's to dispose.
      /// </summary>
      bool oryginalIsCopied;
      /// <summary>
      /// Maximum number of undo entries; the constructor sets it to 30, and after that it changes
      /// only through UndoCapacity.
      /// </summary>
      int undoCapacity;
      /// <summary>
      /// Base image the undo items are painted over; entries dropped by TruncateUndoList are
      /// painted into it.
      /// </summary>
      Bitmap oryginalPhoto;
      Bitmap currentStatePhoto;
      /// <summary>
      /// Ordered oldest first; the last entry is the next one Undo removes.
      /// </summary>
      List<PhotoEditorHistoryItem> undoList;
      /// <summary>
      /// Ordered next-to-redo first: Undo inserts at index 0 and Redo takes index 0, so with undo
      /// list [A, B, C], two undos leave redo list [B, C] and Redo reapplies B first.
      /// </summary>
      List<PhotoEditorHistoryItem> redoList;

      [MethodImpl(MethodImplOptions.NoInlining)]
      static void AddToBitmap(Bitmap destBitmap, PhotoEditorHistoryItem item)
      {
         // Pixel data wins over a fill color; an item with neither leaves the bitmap untouched.
         if (item.Data != null)
         {
            PhotoEditorTools.SetPixelData(destBitmap, item.Data, item.ChangeRegion);
         }

         else
         {
            if (item.FillColor != null)
            {
               PhotoEditorTools.FillPixelData(destBitmap, (Color)item.FillColor, item.ChangeRegion);
            }
         }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      static Bitmap CropBitmap(Bitmap sourceBitmap, Rectangle crop)
      {
         Bitmap bmpImage = new Bitmap(sourceBitmap);

         // Clipping to the source bounds keeps the clone rectangle inside the bitmap even when the
         // requested crop reaches past its edges.
         Rectangle sourceRect = new Rectangle(0, 0, sourceBitmap.Width, sourceBitmap.Height);
         Rectangle cropRect = Rectangle.Intersect(sourceRect, crop);

         // The clone has its own pixels, so the full copy is disposed once it is made.
         Bitmap croppedImage = bmpImage.Clone(cropRect, bmpImage.PixelFormat);
         bmpImage.Dispose();

         return croppedImage;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      void ClearCurrentStatePhoto()
      {
         if (this.currentStatePhoto != null)
         {
            this.currentStatePhoto.Dispose();
            this.currentStatePhoto = null;
         }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      void RecreateCurrentStatePhoto()
      {
         ClearCurrentStatePhoto();

         // The current image is rebuilt from scratch, so every call costs one full clone plus one
         // paint per undo entry.
         this.currentStatePhoto = (Bitmap)this.oryginalPhoto.Clone();

         foreach (PhotoEditorHistoryItem item in this.undoList)
         {
            AddToBitmap(this.currentStatePhoto, item);
         }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      void AddToCurrentStatePhoto(PhotoEditorHistoryItem item)
      {
         AddToBitmap(this.currentStatePhoto, item);
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      void TruncateUndoList()
      {
         // Removing until Count is capacity minus one leaves room for the entry AddItem appends
         // next: with capacity 30 and 30 entries, one is removed and the list is back to 30 after
         // the add; with capacity 1 the list is emptied first.
         while ((this.undoList.Count > undoCapacity - 1) && (this.undoList.Count > 0))
         {
            PhotoEditorHistoryItem item = this.undoList[0];

            // A non-key entry is kept by painting it into the base, so the current image does not
            // change; a key entry is discarded without being painted. When the base was not
            // copied, this writes into the caller's bitmap.
            if (!item.KeyItem)
            {
               AddToBitmap(this.oryginalPhoto, item);
            }

            item.Dispose();
            this.undoList.RemoveAt(0);
         }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      void ClearUndoList()
      {
         while (this.undoList.Count > 0)
         {
            this.undoList[0].Dispose();
            this.undoList.RemoveAt(0);
         }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      void ClearRedoList()
      {
         while (this.redoList.Count > 0)
         {
            this.redoList[0].Dispose();
            this.redoList.RemoveAt(0);
         }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public PhotoEditorHistoryManager(Bitmap oryginalPhoto, bool makeOryginalPhotoCopy)
      {
         this.undoList = new List<PhotoEditorHistoryItem>();
         this.redoList = new List<PhotoEditorHistoryItem>();
         this.undoCapacity = 30;

         if (makeOryginalPhotoCopy)
         {
            this.oryginalPhoto = (Bitmap)oryginalPhoto.Clone();
            this.oryginalIsCopied = true;
         }

         else
         {
            this.oryginalPhoto = oryginalPhoto;
            this.oryginalIsCopied = false;
         }

         // The current image is a separate clone, so painting history items onto it never alters
         // the base.
         this.currentStatePhoto = (Bitmap)this.oryginalPhoto.Clone();
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public void AddItem(PhotoEditorHistoryItem item)
      {
         // Zero or negative width or height is rejected before anything in the history changes.
         if (!(item.ChangeRegion.Width > 0 && item.ChangeRegion.Height > 0))
         {
            throw new ArgumentException("Change region is empty.", "item");
         }

         // A new edit ends the redo branch, so its entries are disposed first; truncating before
         // the add keeps the undo list at no more than undoCapacity entries. From here on the
         // manager owns and disposes the item.
         ClearRedoList();
         TruncateUndoList();
         AddToCurrentStatePhoto(item);
         this.undoList.Add(item);
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public void AddItem(Bitmap sourcePicture, Rectangle changeRegion, bool isKeyItem)
      {
         // The item is built from sourcePicture, cropped to changeRegion. The stored rectangle is
         // the clipped one, so the snapshot goes back where it was taken from.
         changeRegion.Intersect(new Rectangle(0, 0, sourcePicture.Width, sourcePicture.Height));
         PhotoEditorHistoryItem item = new PhotoEditorHistoryItem(CropBitmap(sourcePicture, changeRegion), changeRegion, isKeyItem);

         AddItem(item);
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public Rectangle Undo()
      {
         if (this.undoList.Count == 0)
         {
            // Callers can check CanUndo to avoid this exception; the message text comes from the
            // current translation.
            throw new InvalidOperationException(TranslationManager.GetInstance().CurrentLanguage.PEMsg_Bitmap_AlreadyInitialState);
         }

         // After AddItem paints an entry, the current image shows that entry's pixels, so undoing
         // it means rebuilding without it rather than painting anything back.
         PhotoEditorHistoryItem item = this.undoList[this.undoList.Count - 1];

         this.undoList.RemoveAt(this.undoList.Count - 1);

         // Before the step is undone, its region is captured from the current image. The
         // captured region becomes the redo entry, placed at the front of the redo list.
         PhotoEditorHistoryItem redoItem = new PhotoEditorHistoryItem(CropBitmap(this.currentStatePhoto, item.ChangeRegion), item.ChangeRegion, item.KeyItem);

         Rectangle changedRegion;

         // The undo list no longer contains the item, so the current image is rebuilt from the
         // base photo and the remaining items. For a key item the whole image is then reported
         // as changed.
         if (item.KeyItem)
         {
            RecreateCurrentStatePhoto();

            // For example, a 600x800 photo reports (0, 0, 600, 800).
            changedRegion = new Rectangle(0, 0, this.currentStatePhoto.Width, this.currentStatePhoto.Height);
         }

         else
         {
            RecreateCurrentStatePhoto();

            changedRegion = item.ChangeRegion;
         }

         // The undone item is replaced by the redo entry and is no longer held anywhere.
         item.Dispose();
         this.redoList.Insert(0, redoItem);

         return changedRegion;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public Rectangle Redo()
      {
         if (this.redoList.Count == 0)
         {
            // Callers can check CanRedo to avoid this exception.
            throw new InvalidOperationException(TranslationManager.GetInstance().CurrentLanguage.PEMsg_Bitmap_AlreadyFinalState);
         }

         PhotoEditorHistoryItem item = this.redoList[0];

         this.redoList.RemoveAt(0);

         Rectangle changedRegion;

         // For a key item the image is rebuilt from the current undo list, which at this point
         // does not yet contain the item, and the item is then painted over it.
         if (item.KeyItem)
         {
            RecreateCurrentStatePhoto();
            AddToCurrentStatePhoto(item);

            changedRegion = new Rectangle(0, 0, this.currentStatePhoto.Width, this.currentStatePhoto.Height);
         }

         else
         {
            // A non-key entry is painted straight onto the current image, which already holds
            // every earlier undo entry.
            AddToCurrentStatePhoto(item);

            changedRegion = item.ChangeRegion;
         }

         // The region is captured after painting, so the new undo entry holds the image as it
         // looks after the redo, just as AddItem would have stored it.
         PhotoEditorHistoryItem undoItem = new PhotoEditorHistoryItem(CropBitmap(this.currentStatePhoto, item.ChangeRegion), item.ChangeRegion, item.KeyItem);

         item.Dispose();
         this.undoList.Add(undoItem);

         return changedRegion;
      }

      public Bitmap OryginalPhoto { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.oryginalPhoto; } }
      /// <summary>
      /// Undo and a key-item Redo dispose and replace this bitmap, so a reference taken earlier is
      /// not valid after those calls.
      /// </summary>
      public Bitmap CurrentPhoto { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.currentStatePhoto; } }
      public bool CanUndo { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.undoList.Count > 0; } }
      public bool CanRedo { [MethodImpl(MethodImplOptions.NoInlining)] get { return this.redoList.Count > 0; } }

      public int UndoCapacity
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return this.undoCapacity;
         }

         [MethodImpl(MethodImplOptions.NoInlining)]
         set
         {
            // Zero or negative values are ignored; a lower capacity takes effect only when the
            // next AddItem truncates the list.
            if (value > 0)
            {
               this.undoCapacity = value;
            }
         }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public void Dispose()
      {
         if (currentStatePhoto != null)
         {
            currentStatePhoto.Dispose();
         }

         currentStatePhoto = null;

         // A base passed in without copying belongs to the caller and is left alone.
         if (oryginalIsCopied && oryginalPhoto != null)
         {
            oryginalPhoto.Dispose();
            oryginalPhoto = null;
         }

         // The null check lets Dispose run a second time without touching the cleared lists.
         if (undoList != null)
         {
            ClearUndoList();
            ClearRedoList();
         }

         undoList = null;
         redoList = null;
      }
   }
}
