-- The Radar dealership database (PostgreSQL stands in for the dealership database server).
CREATE TABLE IF NOT EXISTS stores (
    id serial PRIMARY KEY,
    name text NOT NULL
);

CREATE TABLE IF NOT EXISTS departments (
    id serial PRIMARY KEY,
    code text NOT NULL UNIQUE,
    name text NOT NULL
);

CREATE TABLE IF NOT EXISTS employees (
    id serial PRIMARY KEY,
    store_id int NOT NULL REFERENCES stores (id),
    department_id int REFERENCES departments (id),
    name text NOT NULL,
    is_fi_manager boolean NOT NULL DEFAULT false,
    commission_rate numeric(6, 4) NOT NULL DEFAULT 0,
    fi_commission_rate numeric(6, 4) NOT NULL DEFAULT 0,
    active boolean NOT NULL DEFAULT true
);

CREATE TABLE IF NOT EXISTS vehicle_sales (
    id serial PRIMARY KEY,
    store_id int NOT NULL REFERENCES stores (id),
    sale_date date NOT NULL,
    stock_number text NOT NULL DEFAULT '',
    customer_name text NOT NULL DEFAULT '',
    sale_type text NOT NULL CHECK (sale_type IN ('New', 'Used')),
    salesperson_id int REFERENCES employees (id),
    fi_manager_id int REFERENCES employees (id),
    front_gp numeric(12, 2) NOT NULL DEFAULT 0,
    fi_gp numeric(12, 2) NOT NULL DEFAULT 0,
    has_trade boolean NOT NULL DEFAULT false,
    funded_date date,
    title_received_date date,
    trade_title_received_date date
);

CREATE TABLE IF NOT EXISTS sales_alerts (
    id serial PRIMARY KEY,
    vehicle_sale_id int NOT NULL REFERENCES vehicle_sales (id) ON DELETE CASCADE,
    alert_type text NOT NULL CHECK (alert_type IN ('Sales', 'Funding', 'Titlework', 'TradeTitlework')),
    message text NOT NULL,
    created_at timestamp NOT NULL DEFAULT now(),
    resolved boolean NOT NULL DEFAULT false
);

CREATE TABLE IF NOT EXISTS daily_sales (
    id serial PRIMARY KEY,
    store_id int NOT NULL REFERENCES stores (id),
    department_id int NOT NULL REFERENCES departments (id),
    employee_id int REFERENCES employees (id),
    sale_date date NOT NULL,
    sales numeric(12, 2),
    gross_profit numeric(12, 2),
    items int,
    labor numeric(12, 2),
    parts numeric(12, 2),
    billed_hours numeric(8, 2),
    clocked_hours numeric(8, 2)
);

INSERT INTO departments (code, name) VALUES
    ('GM', 'General Merchandise'),
    ('OL', 'Online'),
    ('POTC', 'Parts OTC'),
    ('SRV', 'Service'),
    ('TCH', 'Technician')
ON CONFLICT (code) DO NOTHING;
