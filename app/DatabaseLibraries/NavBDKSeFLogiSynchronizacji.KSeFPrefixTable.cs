/*
 * Declares the column layout of the KSeFLogiSynchronizacji table for BaseNavigable and adds no
 * methods of its own, so reads and writes go through the base class.
 */
using System;
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDKSeFLogiSynchronizacji : BaseNavigable
    {
        #region Konstruktory

        /// <summary>
        /// connectionString defaults to empty, the same value the parameterless constructors of the
        /// other classes pass.
        /// </summary>
        public NavBDKSeFLogiSynchronizacji(string connectionString = "") : base(
            "KSeFLogiSynchronizacji", 
            "Id", 
            connectionString)
        {
            // The delete flag is switched off, and PageSize is set to Int32.MaxValue as in the
            // other KSeF tables.
            HasDeleteFlagColumn = false;
            PageSize = Int32.MaxValue;

            AddColumn("Id", SqlDbType.Int, false);
            AddColumn("IdentyfikatorBdkPodatnika", SqlDbType.Int, false);
            AddColumn("DataZapisu", SqlDbType.DateTime, false);
            AddColumn("TypPodmiotu", SqlDbType.NVarChar, false);
            AddColumn("TypOperacji", SqlDbType.Char, false);
            AddColumn("TypDokumentu", SqlDbType.SmallInt, false);
            AddColumn("KrotkiKomunikat", SqlDbType.NVarChar, false);
            AddColumn("DlugiKomunikat", SqlDbType.NVarChar, false);
            AddColumn("LogSynchronizacji", SqlDbType.Bit, false);
            AddColumn("KategoriaKomunikatu", SqlDbType.NVarChar, false);
            AddColumn("KSeFReferenceNumber", SqlDbType.NVarChar, false);
        }

        #endregion        
    }
}
