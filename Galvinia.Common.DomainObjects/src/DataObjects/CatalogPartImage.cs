/*
 * Holds a catalog image: an ID, a name and binary image data, with change-notifying setters from
 * the shared base class. The model constructor copies the values into backing fields and raises no
 * events. It wraps the image bytes in a Binary held by a Link<Binary>. Two lists hold the catalog
 * parts and local control groups tied to this image. Both start empty and are plain lists, so
 * adding to them raises nothing.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq.Expressions;
using Galvinia.Common.DomainObjects.DataModels.Reference;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class CatalogPartImage : DataObjectsPropertyEvents<CatalogPartImage>
    {
        #region Private Member Variable Declaration

        private Int32 _CatalogPartImageID;
        private String _ImageName;

        /// <summary>
        /// Link&lt;Binary&gt; is the LINQ to SQL holder for a value that can be loaded lazily. Here
        /// the model constructor and the ImageData setter assign it directly.
        /// </summary>
        private Link<System.Data.Linq.Binary> _ImageData;
        #endregion

        private List<CatalogPart> _CatalogParts_CatalogPartImageID = new List<CatalogPart>();

        private List<CatalogPartLocalControlGroup> _CatalogPartLocalControlGroups_CatalogPartImageID = new List<CatalogPartLocalControlGroup>();
        #region Constructor
        public CatalogPartImage() { }

        public static CatalogPartImage CreateFromModel(CatalogPartImageModel other)
        {
            if (other == null)
                return null;

            return new CatalogPartImage(other);
        }
        public CatalogPartImage(CatalogPartImageModel other)
        {
            _CatalogPartImageID = other.CatalogPartImageID;
            _ImageData = new Link<Binary>(new Binary(other.ImageData));
            _ImageName = other.ImageName;
        }
        #endregion

        /// <summary>
        /// Equal values are skipped, so setting the same ID again raises no events.
        /// </summary>
        public Int32 CatalogPartImageID
        {
            get
            {
                return _CatalogPartImageID;
            }
            set
            {
                if (this._CatalogPartImageID != value)
                {
                    Boolean suppressChangeEvents = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    this._CatalogPartImageID = value;
                    SendPropertyChanged("CatalogPartImageID");
                    suppressChangeEvents = PropertyChangeEventsEnabled;
                }
            }
        }
        /// <summary>
        /// The name is returned as stored, with no resource lookup, unlike the switch type and
        /// paper type names.
        /// </summary>
        public string ImageName
        {
            get
            {
                return _ImageName;
            }
            set
            {
                if (this._ImageName != value)
                {
                    Boolean suppressChangeEvents = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    this._ImageName = value;
                    SendPropertyChanged("ImageName");
                    suppressChangeEvents = PropertyChangeEventsEnabled;
                }
            }
        }
        public System.Data.Linq.Binary ImageData
        {
            get
            {
                // Reads through the link's Value, which holds the Binary most recently assigned.
                return this._ImageData.Value;
            }
            set
            {
                // Binary's == operator compares contents. Assigning a different Binary with the
                // same bytes therefore raises no change events.
                if (this._ImageData.Value != value)
                {
                    Boolean suppressChangeEvents = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    this._ImageData.Value = value;
                    SendPropertyChanged("ImageData");
                    suppressChangeEvents = PropertyChangeEventsEnabled;
                }
            }
        }

        /// <summary>
        /// The getter returns the live list, so callers' edits go straight into this object. The
        /// setter swaps the whole list without change events.
        /// </summary>
        public List<CatalogPart> CatalogParts_CatalogPartImageID
        {
            get
            {
                return this._CatalogParts_CatalogPartImageID;
            }
            set
            {
                this._CatalogParts_CatalogPartImageID = value;
            }
        }

        private void attach_CatalogParts_CatalogPartImageID(CatalogPart entity)
        {
            this.SendPropertyChanging();
            entity.CatalogPartImage = this;
        }

        private void detach_CatalogParts_CatalogPartImageID(CatalogPart entity)
        {
            this.SendPropertyChanging();
            entity.CatalogPartImage = null;
        }

        /// <summary>
        /// Same pattern as the catalog parts list: it starts empty and is replaced without
        /// notification.
        /// </summary>
        public List<CatalogPartLocalControlGroup> CatalogPartLocalControlGroups_CatalogPartImageID
        {
            get
            {
                return this._CatalogPartLocalControlGroups_CatalogPartImageID;
            }
            set
            {
                this._CatalogPartLocalControlGroups_CatalogPartImageID = value;
            }
        }

        private void attach_CatalogPartLocalControlGroups_CatalogPartImageID(CatalogPartLocalControlGroup entity)
        {
            this.SendPropertyChanging();
            entity.CatalogPartImage = this;
        }

        private void detach_CatalogPartLocalControlGroups_CatalogPartImageID(CatalogPartLocalControlGroup entity)
        {
            this.SendPropertyChanging();
            entity.CatalogPartImage = null;
        }

        /// <summary>
        /// Names the three scalar properties. The two lists are not listed.
        /// </summary>
        public enum PropertyMembers
        {
            CatalogPartImageID,
            ImageName,
            ImageData,
        }
    }
}
