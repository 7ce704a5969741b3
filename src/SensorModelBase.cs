namespace CloudModels
{
    /// <summary>
    /// 传感器Base
    /// </summary>
   public class SensorModelBase
    {
        /// <summary>
        /// 传感器ID
        /// </summary>
        public int SensorId { get => _sensorId; set => _sensorId = value; }

        /// <summary>
        /// 网关ID
        /// </summary>
        public int GatewayId { get => _gatewayId; set => _gatewayId = value; }

        /// <summary>
        /// 传感器name
        /// </summary>
        public string SensorName { get => _sensorName; set => _sensorName = value; }

        /// <summary>
        /// 协议类型
        /// </summary>
        public int ProtocolType { get => _protocolType; set => _protocolType = value; }

        /// <summary>
        /// PID或者端ID
        /// </summary>
        public int PidOrChannelId { get => _pidOrChannelId; set => _pidOrChannelId = value; }

        /// <summary>
        /// 数据类型
        /// </summary>
        public int DataType { get => _dataType; set => _dataType = value; }

        /// <summary>
        /// 量测单位
        /// </summary>
        public string Unit { get => _unit; set => _unit = value; }

        /// <summary>
        /// 量程上限
        /// </summary>
        public decimal MaxRangle { get => _maxRangle; set => _maxRangle = value; }

        /// <summary>
        /// 量程下限
        /// </summary>
        public decimal MinRangle { get => _minRangle; set => _minRangle = value; }

        /// <summary>
        /// 精度
        /// </summary>
        public int Precision { get => _precision; set => _precision = value; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public int CreateDate { get => _createDate; set => _createDate = value; }

        /// <summary>
        /// 创建者ID
        /// </summary>
        public int RegUserId { get => _regUserId; set => _regUserId = value; }

        /// <summary>
        /// 传感器ID
        /// </summary>
        private int _sensorId = default(int);

        /// <summary>
        /// 网关ID
        /// </summary>
        private int _gatewayId = default(int);

        /// <summary>
        /// 传感器name
        /// </summary>
        private string _sensorName = default(string);

        /// <summary>
        /// 协议类型
        /// </summary>
        private int _protocolType = default(int);

        /// <summary>
        /// PID或者端ID
        /// </summary>
        private int _pidOrChannelId = default(int);

        /// <summary>
        /// 数据类型
        /// </summary>
        private int _dataType = default(int);

        /// <summary>
        /// 量测单位
        /// </summary>
        private string _unit = default(string);

        /// <summary>
        /// 量程上限
        /// </summary>
        private decimal _maxRangle = default(decimal);
        
        /// <summary>
        /// 量程下限
        /// </summary>
        private decimal _minRangle = default(decimal);

        /// <summary>
        /// 精度
        /// </summary>
        private int _precision = default(int);

        /// <summary>
        /// 创建时间
        /// </summary>
        private int _createDate = default(int);

        /// <summary>
        /// 创建者ID
        /// </summary>
        private int _regUserId = default(int);


    }
}
