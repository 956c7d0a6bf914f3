/*
 * Declares the service calls the terminal makes, and each one takes a BLRequestContext first.
 * Callers open an MWService in a using block and call through its Instance, so each call runs
 * inside a short-lived service object. Several results are nullable or may be null, and the
 * material picker turns a null list into an empty one before using it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BXMWData;
using BLServicesBaseInterfaces;
using BxServiceCommon.Data;

namespace BXMWServices
{
    public interface IMWServices
    {
        AdminInfo GetAdminInfo(BLRequestContext ctx);
        /// <summary>
        /// Returns the settings whose flags gate screen behaviour, such as the picker's check
        /// before it adds a material.
        /// </summary>
        Configuration GetConfiguration(BLRequestContext ctx);
        DateTime? GetServerTime(BLRequestContext ctx);
        CustomizationData GetCustomizationData(BLRequestContext ctx);
        UserQueryResults Customization_ExecuteUserQuery(BLRequestContext ctx, UserQueryRequest request);
        UserPrintingResults UserPrinting(BLRequestContext ctx, UserPrintingRequest request);
        bool Quit(BLRequestContext ctx);
        /// <summary>
        /// This lookup and the two product lookups below all take productQuantity for one resource
        /// and job type. The two product lookups also take plannedQuantity.
        /// </summary>
        List<JobMaterial> QueryMaterialsForResource(BLRequestContext ctx, string resourceID, JobTypes jobType, decimal productQuantity);
        List<JobProduct> QueryByProductsForResource(BLRequestContext ctx, string resourceID, JobTypes jobType, decimal productQuantity, decimal plannedQuantity);
        JobProduct GetMainProductForResource(BLRequestContext ctx, string resourceID, JobTypes jobType, decimal productQuantity, decimal plannedQuantity);
        Employee GetEmployee(BLRequestContext ctx, string employeeID);
        List<ProductionOrderResource> QueryActivePendingJobs(BLRequestContext ctx, int empNumber);
        ProductionOrderResource GetProductionOrderResourceByID(BLRequestContext ctx, string resourceID);
        bool? HasPrecreatedJob(BLRequestContext ctx, string scannedID, int empNumber);
        Job GetJobByCode(BLRequestContext ctx, int jobCode);
        int? GetLaborCount(BLRequestContext ctx, string resourceID);
        List<Employee> QueryLaborsForResource(BLRequestContext ctx, string resourceID);
        int? GetFixedAssetsCount(BLRequestContext ctx, string resourceID);
        List<Item> QueryFixedAssetsForResource(BLRequestContext ctx, string resourceID);
        bool? IsJobAlreadyStarted(BLRequestContext ctx, string resourceID, int empNumber, string machineCode, int laborEmpNum);
        bool? HasJobSetupOpen(BLRequestContext ctx, string resourceID, string machineCode, int laborEmpNum);
        bool? HasJobSetup(BLRequestContext ctx, string resourceID);
        /// <summary>
        /// Returns a Job rather than void, so callers get back the object the service produced for
        /// the one they sent.
        /// </summary>
        Job CreateOrUpdateJob(BLRequestContext ctx, Job job);
        int? GetJobMinutesForEmployeeOnDate(BLRequestContext ctx, int empNumber, DateTime date);
        SerialBatchNumber GetSerialNumberForItem(BLRequestContext ctx, string itemCode, string serialNumber, string warehouseCode);
        List<SerialBatchNumber> QueryBatchNumbersForItem(BLRequestContext ctx, string itemCode, string warehouseCode);
        List<SerialBatchNumber> QueryBatchNumbersAutomatically(BLRequestContext ctx, decimal quantity);
        Item GetItemByItemCodeOrBarcode(BLRequestContext ctx, string itemCodeOrBarcode);
        List<ProductionOrderResource> QueryResourcesByManyParameters(BLRequestContext ctx, UserQueryRequest request);
        // the material picker's lists
        List<Item> QueryItems(BLRequestContext ctx);
        /// <summary>
        /// Called at most once per picker instance, on the first warehouse request, and its result
        /// is cached for later chooser and lookup calls.
        /// </summary>
        List<Warehouse> QueryWarehouses(BLRequestContext ctx);
    }
}
