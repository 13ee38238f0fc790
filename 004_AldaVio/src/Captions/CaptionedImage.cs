/*
 * Holds an image together with a main text and an optional subtitle and footer string. Every
 * setter is private and is called only from the constructors, so an instance's values stay fixed
 * after construction. Callers read them through the Image and Text properties and the GetSubtitle
 * and GetFooter methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Drawing;

namespace Captions {
   
    internal class CaptionedImage {

        private Image _image;
        private string _text;
        private string _subtitle;
        private string _footer;       

        #region Ctors
        /// <summary>
        /// Leaves the image and all three strings null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CaptionedImage() {
        }

        /// <summary>
        /// Footer is not assigned here, so GetFooter returns null for instances built this way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CaptionedImage( System.Drawing.Image image, System.String text, System.String subtitle ) {
            Image       = image;
            Text        = text;
            SetSubtitle(subtitle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CaptionedImage( System.Drawing.Image image, System.String text, System.String subtitle, System.String footer ) {
            Image       = image;
            Text        = text;
            SetSubtitle(subtitle);
            SetFooter(footer);
        }

        /// <summary>
        /// Subtitle is set to null, which it already holds by default, and footer stays null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CaptionedImage( System.Drawing.Image image, System.String text ) {
            Image       = image;
            Text        = text;
            SetSubtitle(null);
        }
        #endregion

        #region Interface Implementation
        /// <summary>
        /// Constructors store arguments without checks, so Image and Text may be null.
        /// </summary>
        public System.Drawing.Image Image {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _image; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { _image = value; }
        }

        public System.String Text {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _text; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { _text = value; }
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string GetSubtitle() { return _subtitle; }

        /// <summary>
        /// Called only from the constructors, so the subtitle cannot change later.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        private void SetSubtitle( System.String subtitle ) { _subtitle  = subtitle; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string GetFooter() { return _footer; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        private void SetFooter( System.String footer ) { _footer  = footer; }
    }
}
