/*
 * Maps rows of dbo.Tb_Base, keyed by base_code, onto objects that LINQ to SQL can track, and keeps
 * two in-memory links in step: the Tb_Classes set of classes whose base_code matches, and the
 * optional Tb_Year reference selected by year_id. Each setter ignores an unchanged value, raises
 * PropertyChanging before writing and PropertyChanged after. The Tb_Year setter also rewrites
 * year_id and moves this base between years' Tb_Bases collections. Adding or removing a class in
 * Tb_Classes sets or clears that class's Tb_Base.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Data.Linq;

namespace quariVio.Models
{
    [Table(Name = "dbo.Tb_Base")]
    public class Tb_Base : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _base_code;

        private string _maghta;

        private string _base_name;

        /// <summary>
        /// Nullable, so a base may have no year; it holds the key of the Tb_Year reference and is
        /// rewritten by that setter.
        /// </summary>
        private int? _year_id;

        private EntitySet<Tb_Class> _Tb_Classes;

        private EntityRef<Tb_Year> _Tb_Year;

        public Tb_Base()
        {
            // Because the callbacks are wired here, every Add or Remove on Tb_Classes runs
            // attach_Tb_Classes or detach_Tb_Classes, including the one made by Tb_Class's own
            // Tb_Base setter.
            _Tb_Classes =
                new EntitySet<Tb_Class>(
                    new Action<Tb_Class>(this.attach_Tb_Classes),
                    new Action<Tb_Class>(this.detach_Tb_Classes));

            _Tb_Year = default(EntityRef<Tb_Year>);
        }

        /// <summary>
        /// IsDbGenerated is not set, so the key must be assigned before insert.
        /// </summary>
        [Column(Storage = "_base_code", DbType = "Int NOT NULL", IsPrimaryKey = true)]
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
                    // Raising PropertyChanging before the write lets a tracking DataContext
                    // capture the old value; an equal value raises neither event.
                    this.SendPropertyChanging();
                    this._base_code = value;
                    this.SendPropertyChanged("base_code");
                }
            }
        }

        [Column(Storage = "_maghta", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string maghta
        {
            get
            {
                return _maghta;
            }
            set
            {
                if (_maghta != value)
                {
                    SendPropertyChanging();
                    _maghta = value;
                    SendPropertyChanged("maghta");
                }
            }
        }

        [Column(Storage = "_base_name", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string base_name
        {
            get
            {
                return _base_name;
            }
            set
            {
                if (_base_name != value)
                {
                    SendPropertyChanging();
                    _base_name = value;
                    SendPropertyChanged("base_name");
                }
            }
        }

        [Column(Storage = "_year_id", DbType = "Int")]
        public int? year_id
        {
            get
            {
                return _year_id;
            }
            set
            {
                if (_year_id != value)
                {
                    // Once the Tb_Year reference is loaded or assigned, changing only the key
                    // would leave the two disagreeing, so it throws; move the base through Tb_Year
                    // instead.
                    if (_Tb_Year.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging();
                    _year_id = value;
                    SendPropertyChanged("year_id");
                }
            }
        }

        [Association(Name = "Tb_Base_Tb_Class", Storage = "_Tb_Classes", ThisKey = "base_code", OtherKey = "base_code")]
        public EntitySet<Tb_Class> Tb_Classes
        {
            get
            {
                return this._Tb_Classes;
            }
            set
            {
                this._Tb_Classes.Assign(value);
            }
        }

        [Association(Name = "Tb_Year_Tb_Base", Storage = "_Tb_Year", ThisKey = "year_id", OtherKey = "year_id", IsForeignKey = true, DeleteRule = "CASCADE")]
        public Tb_Year Tb_Year
        {
            get
            {
                return this._Tb_Year.Entity;
            }
            set
            {
                Tb_Year previousValue = this._Tb_Year.Entity;
                // The second test lets the first assignment through even when it repeats the
                // current value, such as null, so the reference becomes marked assigned.
                if (((previousValue != value)
                            || (this._Tb_Year.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The field is cleared before Remove is called on the old year's Tb_Bases,
                        // so a callback that sets Tb_Year back to null finds previousValue equal
                        // to value and does nothing.
                        this._Tb_Year.Entity = null;
                        previousValue.Tb_Bases.Remove(this);
                    }
                    this._Tb_Year.Entity = value;
                    if ((value != null))
                    {
                        value.Tb_Bases.Add(this);
                        this._year_id = value.year_id;
                    }
                    else
                    {
                        // Setting Tb_Year to null makes year_id null, the default of int?, not
                        // zero.
                        this._year_id = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Tb_Year");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(((object)(this)), emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(((object)(this)), new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Runs on Tb_Classes.Add; the class's Tb_Base setter then copies this base's base_code
        /// into the class.
        /// </summary>
        private void attach_Tb_Classes(Tb_Class entity)
        {
            this.SendPropertyChanging();
            entity.Tb_Base = this;
        }

        private void detach_Tb_Classes(Tb_Class entity)
        {
            this.SendPropertyChanging();
            entity.Tb_Base = null;
        }

        /// <summary>
        /// One shared instance with an empty property name serves every changing notification from
        /// this type.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
