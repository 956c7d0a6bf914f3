// Stand-in for the Service Broker: IMWServices on one database. It answers from the database's
// data and keeps what is booked while it runs in memory: jobs, the minutes booked, and the stock of
// serial and batch numbers that bookings consume and produce.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using BLServicesBaseInterfaces;
using BxServiceCommon.Data;
using BXMWData;
using BXMWServices;

namespace ServiceBroker
{
    public class MWServices : MarshalByRefObject, IMWServices
    {
        #region Fields
        private readonly PlantData data;
        /// <summary>Every partial, stop and hours booking, with its minutes in PersonDuration.</summary>
        private readonly List<Job> bookings = new List<Job>();
        private int nextJobID;
        #endregion

        #region Construction
        public MWServices(PlantData data)
        {
            this.data = data;
            DateTime now = DateTime.Now;
            now = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerMinute));
            foreach (JobRecord record in data.Jobs)
            {
                Job job = NewJob(FindOperation(record.OperationID).Resource);
                job.ID = record.ID;
                job.EmployeeID = record.EmpNumber;
                job.JobType = record.Type;
                job.MachineCode = record.MachineCode;
                job.LaborEmpNum = record.LaborEmpNum;
                job.Comment = record.Comment;
                job.CompletionRatio = record.CompletionRatio;
                job.DateFrom = job.DateTo = now.Date.AddDays(record.DayOffset);
                job.TimeFrom = record.TimeFrom == null ? TimeSpan.Zero : TimeSpan.Parse(record.TimeFrom);
                job.TimeTo = record.TimeTo == null ? TimeSpan.Zero : TimeSpan.Parse(record.TimeTo);
                record.Since = now.AddMinutes(-record.MinutesAgo);
                job.Date = record.Since.Date;
                job.Time = record.Since.TimeOfDay;
                record.LastType = record.Type;
                record.Job = job;
                nextJobID = Math.Max(nextJobID, record.ID);
            }
            nextJobID++;
        }

        public string CompanyName { get { return data.AdminInfo.CompanyName; } }

        // Published objects live as long as the broker, not for a lease.
        public override object InitializeLifetimeService() { return null; }
        #endregion

        #region Helpers
        private Operation FindOperation(string resourceID)
        {
            // The pickers send "DocEntry-LineNum-ActivityCode"; activity 0 (none) is the operation itself.
            if (resourceID != null && resourceID.Split('-').Length == 3 && resourceID.EndsWith("-0")) resourceID = resourceID.Substring(0, resourceID.Length - 2);
            return data.Operations.FirstOrDefault(o => o.Resource.ID == resourceID);
        }

        private Item FindItem(string code)
        {
            return data.Items.FirstOrDefault(i => i.Code == code);
        }

        private JobRecord FindJob(int id)
        {
            return data.Jobs.FirstOrDefault(j => j.ID == id);
        }

        /// <summary>
        /// A copy, so that neither side shares an object with the other when the call is not
        /// carried over the wire.
        /// </summary>
        private static T Copy<T>(T value)
        {
            if (value == null) return value;
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, value);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        private static Job NewJob(ProductionOrderResource resource)
        {
            return new Job
            {
                ResourceCode = resource.Code, ResourceName = resource.Name,
                ProductCode = resource.MainProductCode, ProductName = resource.MainProductName,
                ProductionOrderDocEntry = resource.ProductionOrderDocEntry, ProductionOrderDocNum = resource.ProductionOrderDocNum,
                ProductionOrderLineNum = resource.LineNum, ProductionOrderResourceID = resource.ID,
                TimePerResource = resource.TimePerResUnit, ResourcePerTime = resource.ResUnitPerTime, ResourceUoM = resource.UoM,
                ByProducts = new List<JobProduct>(), Materials = new List<JobMaterial>(),
                UserFields = new JobUserFields { Names = new List<string>(), Values = new List<object>() }
            };
        }

        private static bool IsSetup(JobTypes jobType) { return jobType == JobTypes.Setup || jobType == JobTypes.StopSetup; }

        /// <summary>The types that start a job: a job, a setup, or the job part after a setup.</summary>
        private static bool IsStart(JobTypes jobType) { return jobType == JobTypes.Start || jobType == JobTypes.Setup || jobType == JobTypes.Labor; }

        private static bool SameMachine(string a, string b) { return (string.IsNullOrEmpty(a) && string.IsNullOrEmpty(b)) || a == b; }

        /// <summary>No labor on either side (0) fits any labor.</summary>
        private static bool SameLabor(int a, int b) { return a == 0 || b == 0 || a == b; }

        private static int Minutes(DateTime from, DateTime to) { return Math.Max(0, (int)Math.Round((to - from).TotalMinutes)); }

        private JobProduct NewProduct(string itemCode, string warehouse, decimal planned, decimal completed)
        {
            Item item = FindItem(itemCode);
            return new JobProduct
            {
                ProductCode = itemCode, PlannedQuantity = planned, CompletedQuantity = completed,
                IsSerial = item.IsSerial, IsBatch = item.IsBatch, InventoryUoM = item.UoM,
                Warehouse = warehouse ?? item.DefaultWarehouseCode, Barcodes = new List<string>(item.Barcodes ?? new List<string>()),
                SerialBatchNumbers = new List<JobSerialBatch>()
            };
        }

        /// <summary>
        /// Books what a partial, stop or hours booking carries: its minutes, and its serial and
        /// batch numbers into (products) and out of (materials) the stock.
        /// </summary>
        private void Book(Job booking, int minutes)
        {
            booking.PersonDuration = minutes;
            if (!string.IsNullOrEmpty(booking.MachineCode)) booking.MachineDuration = minutes;
            bookings.Add(booking);
            var products = new List<JobProduct>(booking.ByProducts ?? new List<JobProduct>());
            if (booking.MainProduct != null) products.Add(booking.MainProduct);
            foreach (JobProduct product in products)
                foreach (JobSerialBatch line in product.SerialBatchNumbers ?? new List<JobSerialBatch>())
                {
                    if (product.IsSerial)
                        data.Serials.Add(new StockSerial { ItemCode = product.ProductCode, Number = line.SerialBatchNumber, Warehouse = product.Warehouse,
                            SystemSerial = data.Serials.Select(s => s.SystemSerial).DefaultIfEmpty().Max() + 1 });
                    else if (product.IsBatch)
                        AddToBatch(product.ProductCode, line.SerialBatchNumber, product.Warehouse, line.Quantity);
                }
            foreach (JobMaterial material in booking.Materials ?? new List<JobMaterial>())
                foreach (JobSerialBatch line in material.SerialBatchNumbers ?? new List<JobSerialBatch>())
                {
                    if (material.IsSerial)
                        data.Serials.RemoveAll(s => s.ItemCode == material.ItemCode && s.Number == line.SerialBatchNumber && s.Warehouse == material.WarehouseCode);
                    else if (material.IsBatch)
                        AddToBatch(material.ItemCode, line.SerialBatchNumber, material.WarehouseCode, -line.Quantity);
                }
        }

        private void AddToBatch(string itemCode, string number, string warehouse, decimal quantity)
        {
            StockBatch batch = data.Batches.FirstOrDefault(b => b.ItemCode == itemCode && b.Number == number && b.Warehouse == warehouse);
            if (batch == null)
                data.Batches.Add(batch = new StockBatch { ItemCode = itemCode, Number = number, Warehouse = warehouse });
            batch.Quantity += quantity;
            if (batch.Quantity <= 0) data.Batches.Remove(batch);
        }
        #endregion

        #region Server, configuration and customization
        public AdminInfo GetAdminInfo(BLRequestContext ctx) { lock (data) return Copy(data.AdminInfo); }

        public Configuration GetConfiguration(BLRequestContext ctx) { lock (data) return Copy(data.Configuration); }

        public DateTime? GetServerTime(BLRequestContext ctx) { return DateTime.Now; }

        public CustomizationData GetCustomizationData(BLRequestContext ctx) { lock (data) return Copy(data.Customization); }

        /// <summary>
        /// The first answer of the data for the query's name whose condition the request meets;
        /// NoMessage when none does.
        /// </summary>
        public UserQueryResults Customization_ExecuteUserQuery(BLRequestContext ctx, UserQueryRequest request)
        {
            lock (data)
            {
                UserQuery query = data.UserQueries.FirstOrDefault(q => request != null && q.Name == request.QueryName &&
                    (string.IsNullOrEmpty(q.Parameter) || (request.GetValue(q.Parameter) ?? "") == (q.Value ?? "")));
                if (query == null) return new UserQueryResults { ResultType = "NoMessage", Values = new List<string>() };
                return new UserQueryResults { ResultType = query.ResultType, Message = query.Message, Values = new List<string>(query.Values) };
            }
        }

        /// <summary>The broker has no printer: it logs the request and answers with empty results.</summary>
        public UserPrintingResults UserPrinting(BLRequestContext ctx, UserPrintingRequest request)
        {
            Console.WriteLine("{0:T} print request received", DateTime.Now);
            return new UserPrintingResults();
        }

        public bool Quit(BLRequestContext ctx)
        {
            Console.WriteLine("{0:T} a client quit", DateTime.Now);
            return true;
        }
        #endregion

        #region Materials and products
        public List<JobMaterial> QueryMaterialsForResource(BLRequestContext ctx, string resourceID, JobTypes jobType, decimal productQuantity)
        {
            lock (data)
            {
                Operation operation = FindOperation(resourceID);
                if (operation == null) return new List<JobMaterial>();
                bool setup = IsSetup(jobType);
                return operation.Materials.Where(l => l.ForSetup == setup).Select(l =>
                {
                    Item item = FindItem(l.ItemCode);
                    return new JobMaterial
                    {
                        ItemCode = item.Code, ItemName = item.Name, PlannedQuantity = setup ? l.PerUnit : l.PerUnit * productQuantity,
                        IsSerial = item.IsSerial, IsBatch = item.IsBatch, InventoryUoM = item.UoM,
                        WarehouseCode = l.Warehouse ?? item.DefaultWarehouseCode, Barcodes = new List<string>(item.Barcodes ?? new List<string>()),
                        SerialBatchNumbers = new List<JobSerialBatch>()
                    };
                }).ToList();
            }
        }

        public List<JobProduct> QueryByProductsForResource(BLRequestContext ctx, string resourceID, JobTypes jobType, decimal productQuantity, decimal plannedQuantity)
        {
            lock (data)
            {
                Operation operation = FindOperation(resourceID);
                if (operation == null) return new List<JobProduct>();
                bool setup = IsSetup(jobType);
                return operation.ByProducts.Where(l => l.ForSetup == setup)
                    .Select(l => NewProduct(l.ItemCode, l.Warehouse, setup ? l.PerUnit : l.PerUnit * productQuantity, 0)).ToList();
            }
        }

        /// <summary>
        /// The main product with the quantity asked for as completed; planned is that quantity, or
        /// without one the planned quantity passed, or else the operation's.
        /// </summary>
        public JobProduct GetMainProductForResource(BLRequestContext ctx, string resourceID, JobTypes jobType, decimal productQuantity, decimal plannedQuantity)
        {
            lock (data)
            {
                Operation operation = FindOperation(resourceID);
                if (operation == null) return null;
                decimal planned = productQuantity > 0 ? productQuantity : plannedQuantity > 0 ? plannedQuantity : operation.Resource.JobPlannedQuantity;
                return NewProduct(operation.Resource.MainProductCode, operation.ProductWarehouse, planned, productQuantity);
            }
        }
        #endregion

        #region Employees, operations and their resources
        public Employee GetEmployee(BLRequestContext ctx, string employeeID)
        {
            int number;
            lock (data)
                return int.TryParse(employeeID, out number) ? Copy(data.Employees.FirstOrDefault(e => e.EmpNumber == number)) : null;
        }

        /// <summary>
        /// The employee's running jobs, each as its operation with the job's code (ActivityCode),
        /// asset, labor and last booking (type, date and time).
        /// </summary>
        public List<ProductionOrderResource> QueryActivePendingJobs(BLRequestContext ctx, int empNumber)
        {
            lock (data)
            {
                return data.Jobs.Where(j => j.Status == JobStatus.Running && j.Job.EmployeeID == empNumber).Select(j =>
                {
                    ProductionOrderResource resource = Copy(FindOperation(j.OperationID).Resource);
                    resource.ActivityCode = j.ID;
                    resource.MachineCode = j.Job.MachineCode;
                    resource.LaborEmpNum = j.Job.LaborEmpNum;
                    resource.LastJobType = j.LastType;
                    resource.LastJobDate = j.Since.Date;
                    resource.LastJobTime = j.Since.TimeOfDay;
                    return resource;
                }).ToList();
            }
        }

        public ProductionOrderResource GetProductionOrderResourceByID(BLRequestContext ctx, string resourceID)
        {
            lock (data)
            {
                Operation operation = FindOperation(resourceID);
                return operation == null ? null : Copy(operation.Resource);
            }
        }

        /// <summary>
        /// Whether "DocEntry-LineNum-ActivityCode" names a pre-created activity, not yet started,
        /// of that operation for the employee (or for anyone).
        /// </summary>
        public bool? HasPrecreatedJob(BLRequestContext ctx, string scannedID, int empNumber)
        {
            int code;
            int dash = scannedID.LastIndexOf('-');
            if (scannedID.Split('-').Length < 3 || !int.TryParse(scannedID.Substring(dash + 1), out code)) return false;
            lock (data)
            {
                JobRecord record = FindJob(code);
                return record != null && record.Status == JobStatus.Precreated && record.OperationID == scannedID.Substring(0, dash)
                    && (record.EmpNumber == 0 || record.EmpNumber == empNumber);
            }
        }

        public Job GetJobByCode(BLRequestContext ctx, int jobCode)
        {
            lock (data)
            {
                JobRecord record = FindJob(jobCode);
                return record == null ? null : Copy(record.Job);
            }
        }

        public int? GetLaborCount(BLRequestContext ctx, string resourceID)
        {
            return QueryLaborsForResource(ctx, resourceID).Count;
        }

        public List<Employee> QueryLaborsForResource(BLRequestContext ctx, string resourceID)
        {
            lock (data)
            {
                Operation operation = FindOperation(resourceID);
                if (operation == null) return new List<Employee>();
                return Copy(data.Employees.Where(e => operation.Labors.Contains(e.EmpNumber)).ToList());
            }
        }

        public int? GetFixedAssetsCount(BLRequestContext ctx, string resourceID)
        {
            return QueryFixedAssetsForResource(ctx, resourceID).Count;
        }

        public List<Item> QueryFixedAssetsForResource(BLRequestContext ctx, string resourceID)
        {
            lock (data)
            {
                Operation operation = FindOperation(resourceID);
                if (operation == null) return new List<Item>();
                return Copy(data.FixedAssets.Where(a => operation.Assets.Contains(a.Code)).ToList());
            }
        }

        /// <summary>
        /// Filters the operations by the request's ticked ("Y") CheckToday (planned for today),
        /// CheckMyOpenJobs (the employee runs a job on it) and CheckMyTasks (assigned to the
        /// employee, or the employee is one of its labors), for the employee Employee.EmpNumber.
        /// </summary>
        public List<ProductionOrderResource> QueryResourcesByManyParameters(BLRequestContext ctx, UserQueryRequest request)
        {
            Func<string, bool> isChecked = name => request != null && request.GetValue(name) == "Y";
            int employee;
            int.TryParse(request == null ? null : request.GetValue("Employee.EmpNumber"), out employee);
            lock (data)
            {
                return Copy(data.Operations.Where(o =>
                    (!isChecked("CheckToday") || o.PlannedDay == 0) &&
                    (!isChecked("CheckMyOpenJobs") || data.Jobs.Any(j => j.Status == JobStatus.Running && j.OperationID == o.Resource.ID && j.Job.EmployeeID == employee)) &&
                    (!isChecked("CheckMyTasks") || o.AssignedTo.Contains(employee) || o.Labors.Contains(employee)))
                    .Select(o => o.Resource).ToList());
            }
        }
        #endregion

        #region Jobs
        public bool? IsJobAlreadyStarted(BLRequestContext ctx, string resourceID, int empNumber, string machineCode, int laborEmpNum)
        {
            lock (data)
                return data.Jobs.Any(j => j.Status == JobStatus.Running && j.OperationID == resourceID && j.Job.EmployeeID == empNumber
                    && SameMachine(j.Job.MachineCode, machineCode) && SameLabor(j.Job.LaborEmpNum, laborEmpNum));
        }

        /// <summary>Whether anyone runs a setup on the operation with that asset and labor.</summary>
        public bool? HasJobSetupOpen(BLRequestContext ctx, string resourceID, string machineCode, int laborEmpNum)
        {
            lock (data)
                return data.Jobs.Any(j => j.Status == JobStatus.Running && j.Job.JobType == JobTypes.Setup && j.OperationID == resourceID
                    && SameMachine(j.Job.MachineCode, machineCode) && SameLabor(j.Job.LaborEmpNum, laborEmpNum));
        }

        /// <summary>Whether a setup was ever started on the operation (running or done).</summary>
        public bool? HasJobSetup(BLRequestContext ctx, string resourceID)
        {
            lock (data)
                return data.Jobs.Any(j => j.Status != JobStatus.Precreated && j.Job.JobType == JobTypes.Setup && j.OperationID == resourceID);
        }

        /// <summary>
        /// Stores a job. A new one (ID -1) or a pre-created activity is started (Start, Setup,
        /// Labor) or, in simple work-time mode, booked at once from its from/to times. For a running
        /// job, a Setup or PartialJob books the time since its last booking and keeps it running; a
        /// Job or StopSetup books it and closes it. Gives back the stored job.
        /// </summary>
        public Job CreateOrUpdateJob(BLRequestContext ctx, Job job)
        {
            lock (data)
            {
                Job incoming = Copy(job);
                JobRecord record = incoming.ID > 0 ? FindJob(incoming.ID) : null;
                DateTime at = incoming.Date.Date + incoming.Time;
                if (record == null || record.Status == JobStatus.Precreated)
                {
                    if (record == null)
                        data.Jobs.Add(record = new JobRecord { ID = nextJobID++, OperationID = incoming.ProductionOrderResourceID });
                    else if (incoming.Comment == null)
                        incoming.Comment = record.Job.Comment;
                    incoming.ID = record.ID;
                    incoming.IsNew = false;
                    record.EmpNumber = incoming.EmployeeID;
                    record.Job = incoming;
                    if (IsStart(incoming.JobType))
                    {
                        record.Status = JobStatus.Running;
                        record.Since = at;
                        record.LastType = incoming.JobType;
                    }
                    else
                    {
                        record.Status = JobStatus.Closed;
                        Book(Copy(incoming), incoming.DateTo == default(DateTime) ? 0 :
                            Minutes(incoming.DateFrom.Date + incoming.TimeFrom, incoming.DateTo.Date + incoming.TimeTo));
                    }
                }
                else
                {
                    if (record.Status == JobStatus.Running)
                    {
                        Book(incoming, Minutes(record.Since, at));
                        if (IsStart(incoming.JobType) || incoming.JobType == JobTypes.PartialJob)
                        {
                            record.Since = at;
                            record.LastType = incoming.JobType;
                        }
                        else
                            record.Status = JobStatus.Closed;
                    }
                    record.Job.Comment = incoming.Comment;
                    record.Job.CompletionRatio = incoming.CompletionRatio;
                    record.Job.IsFinished = incoming.IsFinished;
                    record.Job.UserFields = incoming.UserFields;
                }
                return Copy(record.Job);
            }
        }

        public int? GetJobMinutesForEmployeeOnDate(BLRequestContext ctx, int empNumber, DateTime date)
        {
            lock (data)
                return bookings.Where(b => b.EmployeeID == empNumber && b.Date.Date == date.Date).Sum(b => b.PersonDuration);
        }
        #endregion

        #region Items, warehouses and stock
        public SerialBatchNumber GetSerialNumberForItem(BLRequestContext ctx, string itemCode, string serialNumber, string warehouseCode)
        {
            lock (data)
            {
                StockSerial serial = data.Serials.FirstOrDefault(s => s.ItemCode == itemCode && s.Number == serialNumber && s.Warehouse == warehouseCode);
                return serial == null ? null : new SerialBatchNumber
                    { Number = serial.Number, Warehouse = serial.Warehouse, SystemSerial = serial.SystemSerial, AvailableQuantity = 1, SelectedQuantity = 1 };
            }
        }

        public List<SerialBatchNumber> QueryBatchNumbersForItem(BLRequestContext ctx, string itemCode, string warehouseCode)
        {
            lock (data)
                return data.Batches.Where(b => b.ItemCode == itemCode && b.Warehouse == warehouseCode && b.Quantity > 0)
                    .Select(b => new SerialBatchNumber { Number = b.Number, Warehouse = b.Warehouse, AvailableQuantity = b.Quantity }).ToList();
        }

        /// <summary>
        /// New batch numbers (B + date + running number, not yet in stock) in the production
        /// warehouse that together hold the quantity, none above the data's AutoBatchSize.
        /// </summary>
        public List<SerialBatchNumber> QueryBatchNumbersAutomatically(BLRequestContext ctx, decimal quantity)
        {
            var batches = new List<SerialBatchNumber>();
            string prefix = "B" + DateTime.Now.ToString("yyMMdd") + "-";
            lock (data)
            {
                decimal size = data.AutoBatchSize > 0 ? data.AutoBatchSize : quantity;
                int number = 1;
                for (decimal left = quantity; left > 0; left -= size, number++)
                {
                    while (data.Batches.Any(b => b.Number == prefix + number)) number++;
                    decimal part = Math.Min(left, size);
                    batches.Add(new SerialBatchNumber { Number = prefix + number, Warehouse = data.ProductionWarehouse, SelectedQuantity = part, AvailableQuantity = part });
                }
            }
            return batches;
        }

        public Item GetItemByItemCodeOrBarcode(BLRequestContext ctx, string itemCodeOrBarcode)
        {
            lock (data)
                return Copy(data.Items.FirstOrDefault(i => i.Code == itemCodeOrBarcode || (i.Barcodes != null && i.Barcodes.Contains(itemCodeOrBarcode))));
        }

        public List<Item> QueryItems(BLRequestContext ctx) { lock (data) return Copy(data.Items); }

        public List<Warehouse> QueryWarehouses(BLRequestContext ctx) { lock (data) return Copy(data.Warehouses); }
        #endregion
    }
}
