/*
 * Maps rows of dbo.Tb_Class, keyed by class_code, to tracked objects. Each has a required parent
 * Tb_Base chosen by base_code and two child sets, Tb_Shahriehs and Tb_Year_Students, matched on
 * class_code. Setters skip unchanged values and raise PropertyChanging before and PropertyChanged
 * after each write. The Tb_Base setter and Tb_Base's attach and detach callbacks call each other,
 * and the order of steps in the setter keeps that from looping. Adding or removing a child in
 * either set sets or clears that child's Tb_Class.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Data.Linq;

namespace quariVio.Models
{
    [Table(Name = "dbo.Tb_Class")]
    public class Tb_Class : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _class_code;

        /// <summary>
        /// Not nullable, so a class with no base still holds a key: 0 after Tb_Base is set to null.
        /// </summary>
        private int _base_code;

        private string _class_name;

        private EntitySet<Tb_Shahrieh> _Tb_Shahriehs;

        private EntitySet<Tb_Year_Student> _Tb_Year_Students;

        private EntityRef<Tb_Base> _Tb_Base;

        public Tb_Class()
        {
            // The callbacks passed here run on every Add or Remove, so each child's Tb_Class
            // reference follows its membership of the set.
            _Tb_Shahriehs =
                new EntitySet<Tb_Shahrieh>(
                    new Action<Tb_Shahrieh>(this.attach_Tb_Shahriehs),
                    new Action<Tb_Shahrieh>(this.detach_Tb_Shahriehs));

            _Tb_Year_Students =
                new EntitySet<Tb_Year_Student>(
                    new Action<Tb_Year_Student>(this.attach_Tb_Year_Students),
                    new Action<Tb_Year_Student>(this.detach_Tb_Year_Students));

            _Tb_Base = default(EntityRef<Tb_Base>);
        }

        [Column(Storage = "_class_code", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int class_code
        {
            get
            {
                return this._class_code;
            }
            set
            {
                if (this._class_code != value)
                {
                    this.SendPropertyChanging();
                    this._class_code = value;
                    this.SendPropertyChanged("class_code");
                }
            }
        }

        [Column(Storage = "_base_code", DbType = "Int NOT NULL")]
        public int base_code
        {
            get
            {
                return this._base_code;
            }
            set
            {
                if (this._base_code != value)
                {
                    // Throws once Tb_Base has been loaded or assigned, since from then on the key
                    // and the reference must change together through Tb_Base.
                    if (this._Tb_Base.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._base_code = value;
                    this.SendPropertyChanged("base_code");
                }
            }
        }

        [Column(Storage = "_class_name", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string class_name
        {
            get
            {
                return _class_name;
            }
            set
            {
                if (_class_name != value)
                {
                    SendPropertyChanging();
                    _class_name = value;
                    SendPropertyChanged("class_name");
                }
            }
        }

        [Association(Name = "Tb_Class_Tb_Shahrieh", Storage = "_Tb_Shahriehs", ThisKey = "class_code", OtherKey = "class_code")]
        public EntitySet<Tb_Shahrieh> Tb_Shahriehs
        {
            get
            {
                return this._Tb_Shahriehs;
            }
            set
            {
                // Assign refills the existing set from value rather than replacing the field, so
                // the attach and detach callbacks stay wired.
                this._Tb_Shahriehs.Assign(value);
            }
        }

        [Association(Name = "Tb_Class_Tb_Year_Student", Storage = "_Tb_Year_Students", ThisKey = "class_code", OtherKey = "class_code")]
        public EntitySet<Tb_Year_Student> Tb_Year_Students
        {
            get
            {
                return this._Tb_Year_Students;
            }
            set
            {
                this._Tb_Year_Students.Assign(value);
            }
        }

        [Association(Name = "Tb_Base_Tb_Class", Storage = "_Tb_Base", ThisKey = "base_code", OtherKey = "base_code", IsForeignKey = true)]
        public Tb_Base Tb_Base
        {
            get
            {
                return this._Tb_Base.Entity;
            }
            set
            {
                Tb_Base previousValue = this._Tb_Base.Entity;
                // Passes on a different base, or on the first assignment even when it repeats the
                // current value, so the reference becomes marked assigned.
                if (((previousValue != value)
                            || (this._Tb_Base.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Example, moving class C from base A to base B. The field is cleared
                        // first, so A.Tb_Classes.Remove(C) runs A's detach_Tb_Classes, whose
                        // C.Tb_Base = null sees null equal to null with the reference assigned,
                        // and stops. The field then becomes B, and B.Tb_Classes.Add(C) runs
                        // attach_Tb_Classes, whose C.Tb_Base = B also stops. Finally base_code
                        // takes B.base_code.
                        this._Tb_Base.Entity = null;
                        previousValue.Tb_Classes.Remove(this);
                    }
                    this._Tb_Base.Entity = value;
                    if ((value != null))
                    {
                        value.Tb_Classes.Add(this);
                        this._base_code = value.base_code;
                    }
                    else
                    {
                        // With no base the key falls back to 0, the int default, since the column
                        // cannot hold null.
                        this._base_code = default(int);
                    }
                    this.SendPropertyChanged("Tb_Base");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A DataContext tracking this object listens to this event so it can copy original values
        /// before the first change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Runs when a Tb_Shahrieh is added to Tb_Shahriehs and points its Tb_Class at this class;
        /// the matching detach clears it on Remove.
        /// </summary>
        private void attach_Tb_Shahriehs(Tb_Shahrieh entity)
        {
            this.SendPropertyChanging();
            entity.Tb_Class = this;
        }

        private void detach_Tb_Shahriehs(Tb_Shahrieh entity)
        {
            this.SendPropertyChanging();
            entity.Tb_Class = null;
        }

        private void attach_Tb_Year_Students(Tb_Year_Student entity)
        {
            this.SendPropertyChanging();
            entity.Tb_Class = this;
        }

        private void detach_Tb_Year_Students(Tb_Year_Student entity)
        {
            this.SendPropertyChanging();
            entity.Tb_Class = null;
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
