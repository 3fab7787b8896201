/*
 * Maps rows of dbo.Tb_Contact to tracked objects keyed by a database-generated contact_id. A
 * required contact_name sits beside optional unique_code, address, tell and contact_type text. The
 * only link is the Tb_Hazine_Items set matched on contact_id; this type holds no reference to a
 * parent. Setters ignore unchanged values and raise PropertyChanging before and PropertyChanged
 * after each write. Adding or removing an item in Tb_Hazine_Items sets or clears that item's
 * Tb_Contact through the attach and detach callbacks.
 */
using System;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Data.Linq;

namespace quariVio.Models
{
    [Table(Name = "dbo.Tb_Contact")]
    public class Tb_Contact : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Zero until the row is inserted, when the database assigns the real value.
        /// </summary>
        private int _contact_id;

        private string _contact_name;

        private string _unique_code;

        private string _address;

        private string _tell;

        private string _contact_type;

        private EntitySet<Tb_Hazine_Item> _Tb_Hazine_Items;

        public Tb_Contact()
        {
            // Every Add or Remove on the set runs attach_Tb_Hazine_Items or
            // detach_Tb_Hazine_Items, so an item's Tb_Contact follows its membership here.
            _Tb_Hazine_Items =
                new EntitySet<Tb_Hazine_Item>(
                    new Action<Tb_Hazine_Item>(this.attach_Tb_Hazine_Items),
                    new Action<Tb_Hazine_Item>(this.detach_Tb_Hazine_Items));
        }

        /// <summary>
        /// IDENTITY with IsDbGenerated means the database assigns the key, and AutoSync.OnInsert
        /// reads it back into this property after the insert, so read contact_id only after changes
        /// are submitted.
        /// </summary>
        [Column(Storage = "_contact_id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int contact_id
        {
            get
            {
                return _contact_id;
            }
            set
            {
                // This setter has no foreign-key guard because no reference in this type is built
                // on contact_id.
                if (_contact_id != value)
                {
                    SendPropertyChanging();
                    _contact_id = value;
                    SendPropertyChanged("contact_id");
                }
            }
        }

        [Column(Storage = "_contact_name", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string contact_name
        {
            get
            {
                return _contact_name;
            }
            set
            {
                if (_contact_name != value)
                {
                    SendPropertyChanging();
                    _contact_name = value;
                    SendPropertyChanged("contact_name");
                }
            }
        }

        /// <summary>
        /// Nullable column, so null is a valid value here, unlike contact_name.
        /// </summary>
        [Column(Storage = "_unique_code", DbType = "NVarChar(20)")]
        public string unique_code
        {
            get
            {
                return _unique_code;
            }
            set
            {
                if (_unique_code != value)
                {
                    SendPropertyChanging();
                    _unique_code = value;
                    SendPropertyChanged("unique_code");
                }
            }
        }

        [Column(Storage = "_address", DbType = "NVarChar(100)")]
        public string address
        {
            get
            {
                return _address;
            }
            set
            {
                if (_address != value)
                {
                    SendPropertyChanging();
                    _address = value;
                    SendPropertyChanged("address");
                }
            }
        }

        /// <summary>
        /// The column holds at most 11 characters; the setter does not check length.
        /// </summary>
        [Column(Storage = "_tell", DbType = "NVarChar(11)")]
        public string tell
        {
            get
            {
                return _tell;
            }
            set
            {
                if (_tell != value)
                {
                    SendPropertyChanging();
                    _tell = value;
                    SendPropertyChanged("tell");
                }
            }
        }

        [Column(Storage = "_contact_type", DbType = "NVarChar(50)")]
        public string contact_type
        {
            get
            {
                return _contact_type;
            }
            set
            {
                if (_contact_type != value)
                {
                    SendPropertyChanging();
                    _contact_type = value;
                    SendPropertyChanged("contact_type");
                }
            }
        }

        [Association(Name = "Tb_Contact_Tb_Hazine_Item", Storage = "_Tb_Hazine_Items", ThisKey = "contact_id", OtherKey = "contact_id")]
        public EntitySet<Tb_Hazine_Item> Tb_Hazine_Items
        {
            get
            {
                return this._Tb_Hazine_Items;
            }
            // Assign refills the existing set rather than replacing it, so the callbacks stay
            // attached.
            set
            {
                this._Tb_Hazine_Items.Assign(value);
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Changing notifications carry the shared empty-name args, so a handler learns that some
        /// property is about to change but not which one.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Runs on Tb_Hazine_Items.Add and points the item's Tb_Contact at this contact; the
        /// matching detach sets it to null on Remove.
        /// </summary>
        private void attach_Tb_Hazine_Items(Tb_Hazine_Item entity)
        {
            SendPropertyChanging();
            entity.Tb_Contact = this;
        }

        private void detach_Tb_Hazine_Items(Tb_Hazine_Item entity)
        {
            SendPropertyChanging();
            entity.Tb_Contact = null;
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
